using System;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;

using Agilent.SA.AppCommon;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Instrument.Shared;
using Keysight.Ccl.Api.UI.Gui.Dialogs;
using Keysight.SA.Data;
using Keysight.Ccl.Api.UI;

namespace Agilent.SA.Application
{
	/// <summary>
	/// The AlphaEditorPanel control is a subclass of SoftPanel that allows symbol and alphabetic editing if the underlying hardware has the capability to support it.
	/// The EditBox and AlphaEditor display in the Application Window.
	/// </summary>
	public class AlphaEditorPanel : SoftPanel
	{
		protected AlphaEditor _alphaEditor;
		protected ImmediateActionButton _doneBtn;
		protected AlphaEditBox _editBox;
		protected MeasurementViewContainer _measView;
		protected IListParameter m_parm;
		/// <summary>
		/// Index into the list parameter's values; only used when m_parm is set.
		/// </summary>
		protected int m_index;
		/// <summary>
		/// Zero means no limit; the edit box keeps its own default.
		/// </summary>
		protected int m_maxChars;
		/// <summary>
		/// True from ShowEditBox until Done or Cancel; Dispose uses it to cancel an edit left open.
		/// </summary>
		protected bool m_showInProcess;
		protected IStringParameter m_stringParm;

		/// <summary>
		/// Event signaled when edit via the Alpha Editor is done
		/// </summary>
		public event EventHandler DoneEvent;

		/// <summary>
		/// Event signaled when edit via the Alpha Editor is canceled
		/// </summary>
		public event EventHandler CancelEvent;

		private System.ComponentModel.Container components = null;

		/// <summary>
		///  Constructor for AlphaEditor SoftPanel
		/// </summary>
		public AlphaEditorPanel()
		{
			InitializeComponent();
			InitEditor();
		}

		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="theMeasView">MeasurementView container to display the edit box data</param>
		public AlphaEditorPanel(MeasurementViewContainer theMeasView)
		{
			InitializeComponent();
			_measView = theMeasView;
			InitEditor();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="theMeasView">MeasurementView container to display the edit box data</param>
		/// <param name="skey">skey containg parameter and HelpContext info</param>
		public AlphaEditorPanel(MeasurementViewContainer theMeasView, IActiveFunctionSoftKeyInfo skey)
			: this(theMeasView, skey.SelectedDataParameter as IStringParameter)
		{
			HelpContext = skey.HelpContext;
		}

		/// <summary>
		/// Constructor with list parameter
		/// </summary>
		/// <param name="theMeasView">MeasurementView container to display the edit box data</param>
		/// <param name="parm">List parameter editable in the edit box entry</param>
		/// <param name="index">Index into the string list parameter to be edited</param>
		public AlphaEditorPanel(MeasurementViewContainer theMeasView, IListParameter parm, int index)
		{
			InitializeComponent();
			_measView = theMeasView;
			m_parm = parm;
			m_index = index;
			InitEditor();
			// The edit box is shown from the constructor, so callers must not call ShowEditBox
			// again.
			ShowEditBox(m_parm.Value[m_index] as string);  //avoids creating extra parm switches during construction
		}

		/// <summary>
		/// Constructor with list parameter and softkey
		/// </summary>
		/// <param name="theMeasView">MeasurementView container to display the edit box data</param>
		/// <param name="parm">List parameter editable in the edit box entry</param>
		/// <param name="index">Index into the string list parameter to be edited</param>
		/// <param name="maxChars">Maimum number of characters allowed to be edited</param>
		/// <param name="skey">skey containg parameter and HelpContext info</param>
		public AlphaEditorPanel(MeasurementViewContainer theMeasView, IListParameter parm, int index, int maxChars, ISoftKeyInfo skey)
			: this(theMeasView, parm, index, maxChars)
		{
			HelpContext = skey.HelpContext;
		}

		/// <summary>
		/// Constructor with list parameter and maximum characters to edit
		/// </summary>
		/// <param name="theMeasView">MeasurementView container to display the edit box data</param>
		/// <param name="parm">List parameter editable in the edit box entry</param>
		/// <param name="index">Index into the string list parameter to be edited</param>
		/// <param name="maxChars">Maimum number of characters allowed to be edited</param>
		public AlphaEditorPanel(MeasurementViewContainer theMeasView, IListParameter parm, int index, int maxChars)
		{
			InitializeComponent();
			_measView = theMeasView;
			m_parm = parm;
			m_index = index;
			m_maxChars = maxChars;
			InitEditor();
			ShowEditBox(m_parm.Value[m_index] as string);  //avoids creating extra parm switches during construction
		}

		/// <summary>
		/// Constructor with list parameter
		/// </summary>
		/// <param name="parm">List parameter editable in the edit box entry</param>
		/// <param name="index">Index into the string list parameter to be edited</param>
		public AlphaEditorPanel(IListParameter parm, int index)
		{
			InitializeComponent();
			m_parm = parm;
			m_index = index;
			InitEditor();
			ShowEditBox(m_parm.Value[m_index] as string);  //avoids creating extra parm switches during construction
		}

		/// <summary>
		/// Constructor with string parameter
		/// </summary>
		/// <param name="theMeasView">MeasurementView container to display the edit box data</param>
		/// <param name="parm">String parameter editable in the edit box entry</param>
		public AlphaEditorPanel(MeasurementViewContainer theMeasView, IStringParameter parm)
			: this(theMeasView, parm, 0)
		{
		}

		/// <summary>
		/// Constructor with string parameter
		/// </summary>
		/// <param name="theMeasView">MeasurementView container to display the edit box data</param>
		/// <param name="parm">String parameter editable in the edit box entry</param>
		/// <param name="skey">skey containg parameter and HelpContext info</param>
		public AlphaEditorPanel(MeasurementViewContainer theMeasView, IStringParameter parm, ISoftKeyInfo skey)
			: this(theMeasView, parm, 0)
		{
			HelpContext = skey.HelpContext;
		}

		/// <summary>
		/// Constructor with string parameter
		/// </summary>
		/// <param name="theMeasView">MeasurementView container to display the edit box data</param>
		/// <param name="parm">String parameter editable in the edit box entry</param>
		/// <param name="maxChars">Maximum number of characters allowed to be edited</param>
		public AlphaEditorPanel(MeasurementViewContainer theMeasView, IStringParameter parm, int maxChars)
		{
			InitializeComponent();
			_measView = theMeasView;
			m_stringParm = parm;
			m_maxChars = maxChars;
			InitEditor();
			ShowEditBox(m_stringParm.Value);  //avoids creating extra parm switches during construction
		}

		private void InitEditor()
		{
			// Spaces are turned off here although the designer allows them.
			_alphaEditor.AllowSpaceCharacter = false;
			// Overrides the designer value of 0 set in InitializeComponent, so InitEditor must run
			// after it.
			_alphaEditor.RpgThreshold = 8; //allow double speed acceleration at full rotation of knob
			_alphaEditor.RpgAcceleration = 10;  //make the xy panel more sensitive so its easier to change character

		}

		/// <summary>
		/// Gets the alphabetic editing tool 
		/// </summary>
		public AlphaEditor AlphaEditor { get { return _alphaEditor; } }

		/// <summary>
		/// Gets the current text in the edit box
		/// </summary>
		public string EditText { get { return _editBox.EditText; } }

		/// <summary>
		/// Causes the edit box to show in the edit area and hides the function view.
		/// </summary>
		/// <param name="val">The Edit Text to show.</param>
		public void ShowEditBox(string val)
		{
			m_showInProcess = true;
			if (_measView != null)
				_measView.ActiveFunction.ParameterVisible = false;
			// The edit box is made once; later calls reuse it and ignore val, keeping the text
			// already being edited.
			if (_editBox == null)
			{

				_editBox = new AlphaEditBox(_alphaEditor, val);
				if (m_maxChars != 0)
					_editBox.MaxChars = m_maxChars;
			}
			if (_measView != null)
				_measView.ShowEditor(_editBox);

			// Adds a handler each call; PerformCancel, OnDoneClick and OnInActiveContext each
			// remove one, so repeated calls leave extra handlers attached.
			InActiveContext += new EventHandler(OnInActiveContext);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (m_showInProcess)
					PerformCancel();  //any workitems in process in the editbox should be canceled
				if (components != null)
				{
					components.Dispose();
				}
				if (_alphaEditor != null)
				{
					_alphaEditor.Dispose();
				}
				// Cleared before the edit box is disposed so nothing later tries to show or hide
				// it in the view.
				_measView = null;
				if (_editBox != null)
				{
					_editBox.Dispose();
				}
				_editBox = null;
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlphaEditorPanel));
			this._alphaEditor = new Keysight.Ccl.Api.UI.Gui.Dialogs.AlphaEditor();
			this._doneBtn = new Agilent.SA.AppCommon.ImmediateActionButton();
			this.SuspendLayout();
			// 
			// _alphaEditor
			// 
			this._alphaEditor.AccessibleDescription = resources.GetString("_alphaEditor.AccessibleDescription");
			this._alphaEditor.AccessibleName = resources.GetString("_alphaEditor.AccessibleName");
			this._alphaEditor.AllowAlphabetic = true;
			this._alphaEditor.AllowNumeric = true;
			this._alphaEditor.AllowPunctuation = true;
			this._alphaEditor.AllowSpaceCharacter = true;
			this._alphaEditor.AllowSymbolic = true;
			this._alphaEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_alphaEditor.Anchor")));
			this._alphaEditor.AutoScroll = ((bool)(resources.GetObject("_alphaEditor.AutoScroll")));
			this._alphaEditor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("_alphaEditor.AutoScrollMargin")));
			this._alphaEditor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("_alphaEditor.AutoScrollMinSize")));
			this._alphaEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
			this._alphaEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_alphaEditor.BackgroundImage")));
			this._alphaEditor.CursorHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this._alphaEditor.CursorShadow = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(60)))));
			this._alphaEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_alphaEditor.Dock")));
			this._alphaEditor.Enabled = ((bool)(resources.GetObject("_alphaEditor.Enabled")));
			this._alphaEditor.Font = ((System.Drawing.Font)(resources.GetObject("_alphaEditor.Font")));
			this._alphaEditor.ForeColor = System.Drawing.Color.White;
			this._alphaEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_alphaEditor.ImeMode")));
			this._alphaEditor.Location = ((System.Drawing.Point)(resources.GetObject("_alphaEditor.Location")));
			this._alphaEditor.Name = "_alphaEditor";
			this._alphaEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_alphaEditor.RightToLeft")));
			this._alphaEditor.RpgThreshold = 0;
			this._alphaEditor.Size = ((System.Drawing.Size)(resources.GetObject("_alphaEditor.Size")));
			this._alphaEditor.TabIndex = ((int)(resources.GetObject("_alphaEditor.TabIndex")));
			this._alphaEditor.Visible = ((bool)(resources.GetObject("_alphaEditor.Visible")));
			// 
			// _doneBtn
			// 
			this._doneBtn.AccessibleDescription = resources.GetString("_doneBtn.AccessibleDescription");
			this._doneBtn.AccessibleName = resources.GetString("_doneBtn.AccessibleName");
			this._doneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_doneBtn.Anchor")));
			this._doneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_doneBtn.BackgroundImage")));
			this._doneBtn.BoolEnabled = false;
			this._doneBtn.BoolValue = false;
			this._doneBtn.DataEnabled = false;
			this._doneBtn.DataText = "DataText";
			this._doneBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("_doneBtn.Dock")));
			this._doneBtn.Enabled = ((bool)(resources.GetObject("_doneBtn.Enabled")));
			this._doneBtn.EnumEnabled = false;
			this._doneBtn.EnumValue = null;
			this._doneBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("_doneBtn.FlatStyle")));
			this._doneBtn.Font = ((System.Drawing.Font)(resources.GetObject("_doneBtn.Font")));
			this._doneBtn.HelpContext = -1;
			this._doneBtn.Hint = "";
			this._doneBtn.Image = ((System.Drawing.Image)(resources.GetObject("_doneBtn.Image")));
			this._doneBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_doneBtn.ImageAlign")));
			this._doneBtn.ImageIndex = ((int)(resources.GetObject("_doneBtn.ImageIndex")));
			this._doneBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_doneBtn.ImeMode")));
			this._doneBtn.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			this._doneBtn.LabelText1 = resources.GetString("_doneBtn.LabelText1");
			this._doneBtn.LabelText2 = resources.GetString("_doneBtn.LabelText2");
			this._doneBtn.LabelText3 = resources.GetString("_doneBtn.LabelText3");
			this._doneBtn.Location = ((System.Drawing.Point)(resources.GetObject("_doneBtn.Location")));
			this._doneBtn.Name = "_doneBtn";
			this._doneBtn.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position7;
			this._doneBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_doneBtn.RightToLeft")));
			this._doneBtn.SelectedBooleanParameter = null;
			this._doneBtn.SelectedDataParameter = null;
			this._doneBtn.SelectedEnumParameter = null;
			this._doneBtn.SelectedKeyState = false;
			this._doneBtn.Size = ((System.Drawing.Size)(resources.GetObject("_doneBtn.Size")));
			this._doneBtn.SupplementalText = resources.GetString("_doneBtn.SupplementalText");
			this._doneBtn.SupplementalText2 = resources.GetString("_doneBtn.SupplementalText2");
			this._doneBtn.TabIndex = ((int)(resources.GetObject("_doneBtn.TabIndex")));
			this._doneBtn.Text = resources.GetString("_doneBtn.Text");
			this._doneBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("_doneBtn.TextAlign")));
			this._doneBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this._doneBtn.UserEnabled = false;
			this._doneBtn.Visible = ((bool)(resources.GetObject("_doneBtn.Visible")));
			this._doneBtn.Click += new System.EventHandler(this.OnDoneClick);
			// 
			// AlphaEditorPanel
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this._alphaEditor);
			this.Controls.Add(this._doneBtn);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "AlphaEditorPanel";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Title = resources.GetString("$this.Title");
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Performs the operations needed to deactivate the SoftPanel and cancel all actions
		/// </summary>
		public override void PerformCancel()
		{
			m_showInProcess = false;
			if (_editBox != null)
			{
				// CancelEvent fires only if an edit box was made; with none there was nothing to
				// cancel.
				if (CancelEvent != null)
					CancelEvent(this, EventArgs.Empty);
				if (_measView != null)
					_measView.HideEditor();
			}
			InActiveContext -= new EventHandler(OnInActiveContext);
			if (_measView != null)
				_measView.ActiveFunction.ParameterVisible = true;
			SoftPanelContainer parentContainer = ParentControl as SoftPanelContainer;
			if (parentContainer != null)
				parentContainer.Previous();
		}

		private void OnDoneClick(object sender, EventArgs e)
		{
			m_showInProcess = false;
			if (_editBox != null)
			{
				if (m_parm != null)
				{
					// Copies the whole list, replaces one entry and writes a new value back, so
					// the parameter sees one change. With three entries and m_index 1, only the
					// second entry changes.
					string[] newValues = (string[])m_parm.Value.ToArray();
					newValues[m_index] = EditText;
					// The new value keeps the type of the old one, ColumnData or ListValue.
					if (m_parm.Value.GetType() == typeof(ColumnData<string>)) //some columns are made out of ColumnData
						m_parm.Value = new ColumnData<string>(newValues);
					else
						m_parm.Value = new ListValue(newValues);
				}
				else if (m_stringParm != null)
					m_stringParm.Value = EditText;
				if (_measView != null)
					_measView.HideEditor();
			}
			if (_measView != null)
				_measView.ActiveFunction.ParameterVisible = true;
			SoftPanelContainer parentContainer = ParentControl as SoftPanelContainer;
			if (parentContainer != null)
				parentContainer.Previous();
			InActiveContext -= new EventHandler(OnInActiveContext);
			// DoneEvent fires last, after the view is restored and the panel has gone back,
			// carrying the edited text.
			if ((_editBox != null) && (DoneEvent != null))
				DoneEvent(this, new StringEventArgs(EditText));
		}

		/// <summary>
		/// To keep washer and editbox in sync we need to watch for the softpanel
		/// going inactive (as shown in the washer pagenav buttons).
		/// 
		/// Washer will still call our other callbacks, but this way we make sure
		/// the editbox is taken down when the washer forces us to leave.
		/// </summary>
		private void OnInActiveContext(object sender, EventArgs e)
		{
			// Going inactive is treated as a cancel, so the edit box does not stay on screen after
			// the panel has left.
			if (_editBox != null)
			{
				if (CancelEvent != null)
					CancelEvent(this, EventArgs.Empty);
				if (_measView != null)
					_measView.HideEditor();
			}
			// Cleared after the cancel is reported: a listener that disposes the panel in its
			// handler still has Dispose take it back out of the history.
			m_showInProcess = false;
			// Removing the handler here keeps a later inactive notice from raising a second
			// cancel.
			InActiveContext -= new EventHandler(OnInActiveContext);
		}
	}
}
