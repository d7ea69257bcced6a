/*
 * Shows a table of signal sources and the state of the source in use, and sends the user's choices
 * back through shared parameters. Each source is one slot index across parallel parameter arrays
 * taken from the state dictionary: manufacturer, model, serial number, address and verification
 * state. Clicking or double-clicking a row writes its index to SourceOrder. Changes to
 * SourceOrderSelected refresh the "Current Source" labels, verify-state changes refresh the
 * verification message, and a change to SourceListUpdate rebuilds the table. Every handler for a
 * parameter event marshals its UI work through ControlsHelper.SafeBeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Agilent.SA.Types;
using Agilent.SA.Vision;
using Agilent.SA.Utils;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Measurements;
using Keysight.SA.Data;
using Agilent.SA.Application.Controls;

namespace Agilent.SA.Application.SourceControlWindows
{
	/// <summary>
	/// Summary description for SelectSourcesControl
	/// </summary>
	public class EscSelectSourcesControl : ResultControl
	{
		/// <summary>
		/// The same index in these four arrays and in m_verifyStateList describes one source. An
		/// empty address string marks a slot as unused.
		/// </summary>
		private IStringParameterArray m_manufactureList;
		private IStringParameterArray m_modelList;
		private IStringParameterArray m_serialNumberList;
		private IStringParameterArray m_visaAddressList;
		/// <summary>
		/// Holds the row highlighted in the list view. It is kept apart from m_sourceSelected,
		/// which is the source in use and is what the labels show.
		/// </summary>
		private IIntParameter m_sourceOrder;
		private IIntParameter m_sourceSelected;
		/// <summary>
		/// Its value is never read. Any change to it only triggers a rebuild of the table.
		/// </summary>
		private IIntParameter m_sourceListUpdate;
		/// <summary>
		/// One enum parameter per slot, each watched on its own. Values are cast to
		/// ExternallSourceState.
		/// </summary>
		private IEnumParameterArray m_verifyStateList;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The numbered and lettered labels are static instruction text. Only labelCurrentSource
		/// and labelSourceVerify change at run time.
		/// </summary>
		private Label label_1Text;
		private GroupBox gBCurrentSource;
		private GroupBox gBAvailableSources;
		private Label labelSourceVerify;
		private ListView lvConnectedSources;
		private ColumnHeader colManufacturer;
		private ColumnHeader colModel;
		private ColumnHeader colSerialNumber;
		private ColumnHeader colVisaAddress;
		private Label label_2Text;
		private Label label_3Text;
		private Label label_aText;
		private Label label_bText;
		private Label label_cText;
		private Label label_4Text;
		private Label label_1;
		private Label label_2;
		private Label label_3;
		private Label label_a;
		private Label label_b;
		private Label label_c;
		private Label label_4;
		private Label labelCurrentSource;

		/// <summary>
		/// InitializeComponent must run first, because the later lines use lvConnectedSources and
		/// gBAvailableSources. SetupEvents must run after the parameter lookups, because it reads
		/// m_verifyStateList.Size.
		/// </summary>
		public EscSelectSourcesControl(IDataDictionary state)
		{
			InitializeComponent();

			m_manufactureList = state.SafeGet<IStringParameterArray>("SourceListManufacturer");
			m_modelList = state.SafeGet<IStringParameterArray>("SourceListModel");
			m_serialNumberList = state.SafeGet<IStringParameterArray>("SourceListSerialNumber");
			m_visaAddressList = state.SafeGet<IStringParameterArray>("SourceListAddress");
			m_sourceOrder = state.SafeGet<IIntParameter>("SourceOrder");
			m_sourceSelected = state.SafeGet<IIntParameter>("SourceOrderSelected");
			m_verifyStateList = state.SafeGet<IEnumParameterArray>("SourceListVerifyState");
            m_sourceListUpdate = state.SafeGet<IIntParameter>("SourceListUpdate");

			// The group box gets focus before the list view, so the list view ends up holding
			// keyboard focus and the arrow keys move the highlight as the instructions describe.
			gBAvailableSources.Focus();
			lvConnectedSources.Focus();

			SetupEvents();
		}


		//======================================================================
		// SetupEvents
		//======================================================================
		void SetupEvents()
		{
            // Hooks up the handlers through EventConnectionManager. One handler instance serves
            // every verify-state element, and only the elements present when this runs are
            // covered.
            EventConnectionManager.Add(m_sourceSelected, new EventHandler(SourceOrderSlct_ValueChanged));
			EventConnectionManager.Add(m_sourceListUpdate,new EventHandler(SourceListUpdate_ValueChanged));
			EventHandler verifyStateHandler = new EventHandler(OnVerifyStateValueChanged);
			for (int i = 0; i < m_verifyStateList.Size; ++i)
			EventConnectionManager.Add(m_verifyStateList[i], verifyStateHandler);
		}


		//======================================================================
		// ActivateControl
		//======================================================================
		public void ActivateControl()
		{
			// Subscribes the same three handlers directly to the parameters' ValueChanged events.
			// InActivateControl reverses this.
			m_sourceSelected.ValueChanged += new EventHandler(SourceOrderSlct_ValueChanged);
            m_sourceListUpdate.ValueChanged += new EventHandler(SourceListUpdate_ValueChanged);
			EventHandler verifyStateHandler = new EventHandler(OnVerifyStateValueChanged);
			for (int i = 0; i < m_verifyStateList.Size; ++i)
				m_verifyStateList[i].ValueChanged += verifyStateHandler;
		}


        //======================================================================
        // InActivateControl
        //======================================================================
        public void InActivateControl()
        {
            // New delegate instances are enough for removal, because C# delegates compare equal
            // when they have the same target and method. They match the ones added in
            // ActivateControl.
            m_sourceSelected.ValueChanged -= new EventHandler(SourceOrderSlct_ValueChanged);
            m_sourceListUpdate.ValueChanged -= new EventHandler(SourceListUpdate_ValueChanged);
            EventHandler verifyStateHandler = new EventHandler(OnVerifyStateValueChanged);
            for (int i = 0; i < m_verifyStateList.Size; ++i)
                m_verifyStateList[i].ValueChanged -= verifyStateHandler;
        }


        //======================================================================
        // OnVerifyStateValueChanged
        //======================================================================
        public void OnVerifyStateValueChanged(object sender, EventArgs e)
		{
			// Reacts only when the slot that changed is the source in use. Slot 0 clears the
			// message. A state other than the three tested leaves the label as it was.
			ControlsHelper.SafeBeginInvoke(this, delegate
													{
														// FindIndex finds the slot of the parameter that
														// raised the event. For example, if slot 3 changes
														// while SourceOrderSelected is 2, the handler
														// returns at once.
														int i = m_verifyStateList.FindIndex(sender);
                                                        if (i != m_sourceSelected.Value)
															return;
														if (i != 0)
														{
															if ((Agilent.SA.Types.ExternallSourceState)(m_verifyStateList[i].Value) == ExternallSourceState.VERIFY_FAILED)
															{
																labelSourceVerify.Text = "Verification of this source failed. Check the interface connection";
																labelSourceVerify.ForeColor = System.Drawing.Color.Red;
															}
                                                            else if ((Agilent.SA.Types.ExternallSourceState)(m_verifyStateList[i].Value) == ExternallSourceState.VERIFIED)
															{
                                                                labelSourceVerify.Text = "This connection to this source has been verified";
																labelSourceVerify.ForeColor = System.Drawing.Color.Green;
															}
                                                            else if ((Agilent.SA.Types.ExternallSourceState)(m_verifyStateList[i].Value) == ExternallSourceState.NOT_VERIFIED)
															{
                                                                labelSourceVerify.Text = "This source has not been verified. Press \"Verify Source\" to check the interface connection";
																labelSourceVerify.ForeColor = System.Drawing.Color.Red;
															}
														}
														else
														{
															labelSourceVerify.Text = string.Empty;
														}
													});
		}

		//======================================================================
        // lvConnectedSources_SelectedIndexChanged
		//======================================================================
		private void lvConnectedSources_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// MultiSelect is false, so there is at least one selected index only when a row is
			// highlighted. When the selection is cleared, Count is 0 and SourceOrder keeps its
			// last value. Changing the selection only moves the highlight and does not switch the
			// source.
			ControlsHelper.SafeBeginInvoke(this, delegate
			{
				ListView.SelectedIndexCollection selectedIndex = lvConnectedSources.SelectedIndices ;
				if (selectedIndex.Count > 0)
				{
					m_sourceOrder.Value = selectedIndex[0];
				}
			});
		}

		//======================================================================
        // lvConnectedSources_DoubleClick
		//======================================================================
		private void lvConnectedSources_DoubleClick(object sender, System.EventArgs e)
		{
			// Records the highlighted row like SelectedIndexChanged does, then calls
			// EscUtils.SelectSource. That call is made even when no row is selected.
			ControlsHelper.SafeBeginInvoke(this, delegate
			{
				ListView.SelectedIndexCollection selectedIndex = lvConnectedSources.SelectedIndices ;
				if (selectedIndex.Count > 0)
				{
					m_sourceOrder.Value = selectedIndex[0];
				}
				EscUtils.SelectSource();
			});
		}

        //======================================================================
        // SourceListUpdate_ValueChanged
        //======================================================================
        private void SourceListUpdate_ValueChanged(object sender, EventArgs e)
        {
            //If this event occured then update the list
            ControlsHelper.SafeBeginInvoke(this, UpdateSourceListForm);
        }

		//======================================================================
        // SourceOrderSlct_ValueChanged
		//======================================================================
		public void SourceOrderSlct_ValueChanged(object sender, EventArgs e)
		{
			// Slot 0 is shown as "None" with no verification text. Any other slot shows its four
			// fields, for example "M    X1    S9    at    A" for slot 2. The VERIFY_FAILED message
			// here differs from the one in OnVerifyStateValueChanged.
			ControlsHelper.SafeBeginInvoke(this, delegate
			{
				int sourceSelection = m_sourceSelected.Value;
				// Change the "Current Source" text in the GroupBox at the bottom
				if (sourceSelection == 0)
				{
					labelCurrentSource.Text = "None";
				}
				else
				{
					labelCurrentSource.Text = m_manufactureList[sourceSelection].Value.ToString() 
											+ "    "
											+ m_modelList[sourceSelection].Value.ToString() 
											+ "    "
											+ m_serialNumberList[sourceSelection].Value.ToString() 
											+ "    at    "
											+ m_visaAddressList[sourceSelection].Value.ToString();
				}

				if (sourceSelection != 0)
				{
                    if ((Agilent.SA.Types.ExternallSourceState)(m_verifyStateList[sourceSelection].Value) == ExternallSourceState.NOT_VERIFIED)
					{
						labelSourceVerify.Text = "This source has not been verified. Press \"Verify Source\" to check the interface connection";
						labelSourceVerify.ForeColor = System.Drawing.Color.Red;
					}
                    else if ((Agilent.SA.Types.ExternallSourceState)(m_verifyStateList[sourceSelection].Value) == ExternallSourceState.VERIFIED)
					{
                        labelSourceVerify.Text = "This connection to this source has been verified";
						labelSourceVerify.ForeColor = System.Drawing.Color.Green;
					}
                    else if ((Agilent.SA.Types.ExternallSourceState)(m_verifyStateList[sourceSelection].Value) == ExternallSourceState.VERIFY_FAILED)
					{
                        labelSourceVerify.Text = "Verification of this source failed. Press \"Delete Source\" to delete it from the list";
						labelSourceVerify.ForeColor = System.Drawing.Color.Red;
					}
				}
				else
				{
					labelSourceVerify.Text = string.Empty;
				}
			});
		}

        //======================================================================
        // UpdateSourceListForm
        //======================================================================
        public void UpdateSourceListForm()
        {
            // Runs on the UI thread when it is reached through SourceListUpdate_ValueChanged. It
            // rebuilds every row from the parameter arrays. Slot 0 is always added, whatever its
            // contents.
            lvConnectedSources.Items.Clear();
            lvConnectedSources.Enabled = true;

            // If the first source isn't in the list, all the others won't be either.

            // The first source is the sa so add it here
            ListViewItem tmp = new ListViewItem(m_manufactureList[0].Value, 0);  // [0]
            // The text given to the ListViewItem constructor fills the first column. Model, serial
            // number and address follow as sub-items, in the same order as the column headers.
            tmp.SubItems.Add(m_modelList[0].Value);
            tmp.SubItems.Add(m_serialNumberList[0].Value);
            tmp.SubItems.Add(m_visaAddressList[0].Value);
            lvConnectedSources.Items.Add(tmp);

            // Now see if there are any other external sources
            if (m_visaAddressList[1].Value != String.Empty)
            {
                // This is the second, internal, source
                tmp = new ListViewItem(m_manufactureList[1].Value, 0);  // [0]
                tmp.SubItems.Add(m_modelList[1].Value);
                tmp.SubItems.Add(m_serialNumberList[1].Value);
                // An address starting with "ILB" is shown as "INTERNAL" instead of the raw
                // address.
                if (m_visaAddressList[1].Value.StartsWith("ILB"))
                    tmp.SubItems.Add("INTERNAL");
                else
                    tmp.SubItems.Add(m_visaAddressList[1].Value);
                lvConnectedSources.Items.Add(tmp);
                
                // If there was no external source on address 3 then skip to the end
                // and be sure that there is no external source selected
                if (m_visaAddressList[2].Value == String.Empty)
                {
                    if (m_sourceOrder.Value > 1)
                        m_sourceOrder.Value = 1;
                    if (m_sourceSelected.Value > 1)
                        EscUtils.SelectSource();

                    // Setting Selected raises SelectedIndexChanged, which writes the same index
                    // back to SourceOrder.
                    lvConnectedSources.Items[m_sourceOrder.Value].Selected = true;
                    lvConnectedSources.Items[m_sourceOrder.Value].Focused = true;
                }

                // OK to list each external source
                else
                {
                    // Adds rows until the first empty address and stops there, so slots after a
                    // gap never appear. If the highlighted slot is at or past the gap, the
                    // highlight returns to slot 0. For example, with slots 2 and 3 filled and slot
                    // 4 empty, there are 4 rows, and SourceOrder 5 becomes 0.
                    for (int i = 2; i < m_visaAddressList.Size; i++)
                    {
                        if (m_visaAddressList[i].Value != String.Empty)
                        {
                            tmp = new ListViewItem(m_manufactureList[i].Value, 0);  // [0]
                            tmp.SubItems.Add(m_modelList[i].Value);
                            tmp.SubItems.Add(m_serialNumberList[i].Value);
                            tmp.SubItems.Add(m_visaAddressList[i].Value);
                            lvConnectedSources.Items.Add(tmp);
                        }
                        else
                        {
                            // If the selected source isn't there then get back to a sa source
                            if (m_sourceOrder.Value >= i)
                                m_sourceOrder.Value = 0;    // Select the sa first source
                            break;
                        }
                    }
                    // This covers a loop that ran through every slot without finding a gap. For
                    // example, with Size 5 and all slots filled there are 5 rows, and SourceOrder
                    // 6 is reset to 0. This keeps the indexer below within range.
                    if ((lvConnectedSources.Items.Count - 1) < m_sourceOrder.Value)
                        m_sourceOrder.Value = 0;

                    lvConnectedSources.Items[m_sourceOrder.Value].Selected = true;
                    lvConnectedSources.Items[m_sourceOrder.Value].Focused = true;
                }
            }
        }
        //======================================================================
        // SetFocustoListView
        //======================================================================
        public void SetFocustoListView()
        {
            // Puts keyboard focus on the table so the arrow keys move the highlight.
            lvConnectedSources.Focus();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Container components are disposed only on an explicit Dispose and not from a
			// finalizer. The base class is always disposed afterwards.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EscSelectSourcesControl));
			this.label_1Text = new System.Windows.Forms.Label();
			this.gBCurrentSource = new System.Windows.Forms.GroupBox();
			this.labelCurrentSource = new System.Windows.Forms.Label();
			this.labelSourceVerify = new System.Windows.Forms.Label();
			this.gBAvailableSources = new System.Windows.Forms.GroupBox();
			this.lvConnectedSources = new System.Windows.Forms.ListView();
			this.colManufacturer = new System.Windows.Forms.ColumnHeader();
			this.colModel = new System.Windows.Forms.ColumnHeader();
			this.colSerialNumber = new System.Windows.Forms.ColumnHeader();
			this.colVisaAddress = new System.Windows.Forms.ColumnHeader();
			this.label_2Text = new System.Windows.Forms.Label();
			this.label_3Text = new System.Windows.Forms.Label();
			this.label_aText = new System.Windows.Forms.Label();
			this.label_bText = new System.Windows.Forms.Label();
			this.label_cText = new System.Windows.Forms.Label();
			this.label_4Text = new System.Windows.Forms.Label();
			this.label_1 = new System.Windows.Forms.Label();
			this.label_2 = new System.Windows.Forms.Label();
			this.label_3 = new System.Windows.Forms.Label();
			this.label_a = new System.Windows.Forms.Label();
			this.label_b = new System.Windows.Forms.Label();
			this.label_c = new System.Windows.Forms.Label();
			this.label_4 = new System.Windows.Forms.Label();
			this.gBCurrentSource.SuspendLayout();
			this.gBAvailableSources.SuspendLayout();
			this.SuspendLayout();
			// 
			// _border
			// 
			this._border.Size = new System.Drawing.Size(840, 655);
			// 
			// label_1Text
			// 
			this.label_1Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_1Text.Location = new System.Drawing.Point(52, 31);
			this.label_1Text.Name = "label_1Text";
			this.label_1Text.Size = new System.Drawing.Size(768, 42);
			this.label_1Text.TabIndex = 1;
			this.label_1Text.Text = "Select desired source from the table of available sources. Use the up and down a" +
    "rrow keys to move the selection highlight to the desired source. Then press " +
    "\"Select Highlighted Source\".";
			// 
			// gBCurrentSource
			// 
			this.gBCurrentSource.Controls.Add(this.labelCurrentSource);
			this.gBCurrentSource.Controls.Add(this.labelSourceVerify);
			this.gBCurrentSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gBCurrentSource.Location = new System.Drawing.Point(38, 533);
			this.gBCurrentSource.Name = "gBCurrentSource";
			this.gBCurrentSource.Size = new System.Drawing.Size(782, 79);
			this.gBCurrentSource.TabIndex = 2;
			this.gBCurrentSource.TabStop = false;
			this.gBCurrentSource.Text = "Current Source";
			// 
			// labelCurrentSource
			// 
			this.labelCurrentSource.BackColor = System.Drawing.Color.White;
			this.labelCurrentSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelCurrentSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCurrentSource.ForeColor = System.Drawing.Color.Blue;
			this.labelCurrentSource.Location = new System.Drawing.Point(10, 24);
			this.labelCurrentSource.Name = "labelCurrentSource";
			this.labelCurrentSource.Size = new System.Drawing.Size(753, 18);
			this.labelCurrentSource.TabIndex = 7;
			// 
			// labelSourceVerify
			// 
			this.labelSourceVerify.AutoSize = true;
			this.labelSourceVerify.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSourceVerify.ForeColor = System.Drawing.Color.Red;
			this.labelSourceVerify.Location = new System.Drawing.Point(7, 47);
			this.labelSourceVerify.Name = "labelSourceVerify";
			this.labelSourceVerify.Size = new System.Drawing.Size(0, 16);
			this.labelSourceVerify.TabIndex = 0;
			// 
			// gBAvailableSources
			// 
			this.gBAvailableSources.AutoSize = true;
			this.gBAvailableSources.Controls.Add(this.lvConnectedSources);
			this.gBAvailableSources.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gBAvailableSources.Location = new System.Drawing.Point(38, 329);
			this.gBAvailableSources.Name = "gBAvailableSources";
			this.gBAvailableSources.Size = new System.Drawing.Size(782, 198);
			this.gBAvailableSources.TabIndex = 3;
			this.gBAvailableSources.TabStop = false;
			this.gBAvailableSources.Text = "Available Source List";
			// 
			// lvConnectedSources
			// 
			this.lvConnectedSources.AutoArrange = false;
			this.lvConnectedSources.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colManufacturer,
            this.colModel,
            this.colSerialNumber,
            this.colVisaAddress});
			this.lvConnectedSources.FullRowSelect = true;
			this.lvConnectedSources.GridLines = true;
			this.lvConnectedSources.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvConnectedSources.HideSelection = false;
			this.lvConnectedSources.Location = new System.Drawing.Point(22, 26);
			this.lvConnectedSources.MultiSelect = false;
			this.lvConnectedSources.Name = "lvConnectedSources";
			this.lvConnectedSources.Size = new System.Drawing.Size(741, 152);
			this.lvConnectedSources.TabIndex = 5;
			this.lvConnectedSources.UseCompatibleStateImageBehavior = false;
			this.lvConnectedSources.View = System.Windows.Forms.View.Details;
			this.lvConnectedSources.SelectedIndexChanged += new System.EventHandler(this.lvConnectedSources_SelectedIndexChanged);
			this.lvConnectedSources.DoubleClick += new System.EventHandler(this.lvConnectedSources_DoubleClick);
			// 
			// colManufacturer
			// 
			this.colManufacturer.Text = "Manufacturer";
			this.colManufacturer.Width = 131;
			// 
			// colModel
			// 
			this.colModel.Text = "Model";
			this.colModel.Width = 126;
			// 
			// colSerialNumber
			// 
			this.colSerialNumber.Text = "Serial Number";
			this.colSerialNumber.Width = 152;
			// 
			// colVisaAddress
			// 
			this.colVisaAddress.Text = "VISA Address";
			this.colVisaAddress.Width = 307;
			// 
			// label_2Text
			// 
			this.label_2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_2Text.Location = new System.Drawing.Point(49, 68);
			this.label_2Text.Name = "label_2Text";
			this.label_2Text.Size = new System.Drawing.Size(771, 32);
			this.label_2Text.TabIndex = 4;
			this.label_2Text.Text = "The list of available sources includes any sources that you have previously used " +
    "(unless you have deleted them) and any found while in the \"Add Source to List\"" +
    " menu.";
			// 
			// label_3Text
			// 
			this.label_3Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_3Text.Location = new System.Drawing.Point(52, 102);
			this.label_3Text.Name = "label_3Text";
			this.label_3Text.Size = new System.Drawing.Size(768, 35);
			this.label_3Text.TabIndex = 5;
			this.label_3Text.Text = "To add a source (which you will need to do before you can use an external source" +
    "), press \"Add Source to List\" and choose the interface to which your Source is " +
    "connected, then:";
			// 
			// label_aText
			// 
			this.label_aText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_aText.Location = new System.Drawing.Point(76, 134);
			this.label_aText.Name = "label_aText";
			this.label_aText.Size = new System.Drawing.Size(744, 53);
			this.label_aText.TabIndex = 6;
			this.label_aText.Text = resources.GetString("label_aText.Text");
			// 
			// label_bText
			// 
			this.label_bText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_bText.Location = new System.Drawing.Point(73, 168);
			this.label_bText.Name = "label_bText";
			this.label_bText.Size = new System.Drawing.Size(747, 56);
			this.label_bText.TabIndex = 7;
			this.label_bText.Text = resources.GetString("label_bText.Text");
			// 
			// label_cText
			// 
			this.label_cText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_cText.Location = new System.Drawing.Point(72, 216);
			this.label_cText.Name = "label_cText";
			this.label_cText.Size = new System.Drawing.Size(748, 62);
			this.label_cText.TabIndex = 8;
			this.label_cText.Text = resources.GetString("label_cText.Text");
			// 
			// label_4Text
			// 
			this.label_4Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_4Text.Location = new System.Drawing.Point(52, 265);
			this.label_4Text.Name = "label_4Text";
			this.label_4Text.Size = new System.Drawing.Size(768, 36);
			this.label_4Text.TabIndex = 9;
			this.label_4Text.Text = resources.GetString("label_4Text.Text");
			// 
			// label_1
			// 
			this.label_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_1.Location = new System.Drawing.Point(35, 31);
			this.label_1.Name = "label_1";
			this.label_1.Size = new System.Drawing.Size(19, 15);
			this.label_1.TabIndex = 10;
			this.label_1.Text = "1.";
			// 
			// label_2
			// 
			this.label_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_2.Location = new System.Drawing.Point(35, 68);
			this.label_2.Name = "label_2";
			this.label_2.Size = new System.Drawing.Size(19, 15);
			this.label_2.TabIndex = 11;
			this.label_2.Text = "2.";
			// 
			// label_3
			// 
			this.label_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_3.Location = new System.Drawing.Point(35, 104);
			this.label_3.Name = "label_3";
			this.label_3.Size = new System.Drawing.Size(19, 21);
			this.label_3.TabIndex = 12;
			this.label_3.Text = "3.";
			// 
			// label_a
			// 
			this.label_a.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_a.Location = new System.Drawing.Point(52, 137);
			this.label_a.Name = "label_a";
			this.label_a.Size = new System.Drawing.Size(19, 21);
			this.label_a.TabIndex = 13;
			this.label_a.Text = "a)";
			// 
			// label_b
			// 
			this.label_b.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_b.Location = new System.Drawing.Point(52, 170);
			this.label_b.Name = "label_b";
			this.label_b.Size = new System.Drawing.Size(19, 21);
			this.label_b.TabIndex = 14;
			this.label_b.Text = "b)";
			// 
			// label_c
			// 
			this.label_c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_c.Location = new System.Drawing.Point(52, 217);
			this.label_c.Name = "label_c";
			this.label_c.Size = new System.Drawing.Size(19, 21);
			this.label_c.TabIndex = 15;
			this.label_c.Text = "c)";
			// 
			// label_4
			// 
			this.label_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_4.Location = new System.Drawing.Point(35, 266);
			this.label_4.Name = "label_4";
			this.label_4.Size = new System.Drawing.Size(19, 21);
			this.label_4.TabIndex = 16;
			this.label_4.Text = "4.";
			// 
			// EscSelectSourcesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label_4);
			this.Controls.Add(this.label_c);
			this.Controls.Add(this.label_b);
			this.Controls.Add(this.label_a);
			this.Controls.Add(this.label_3);
			this.Controls.Add(this.label_2);
			this.Controls.Add(this.label_1);
			this.Controls.Add(this.label_4Text);
			this.Controls.Add(this.label_cText);
			this.Controls.Add(this.label_bText);
			this.Controls.Add(this.label_aText);
			this.Controls.Add(this.label_3Text);
			this.Controls.Add(this.label_2Text);
			this.Controls.Add(this.gBCurrentSource);
			this.Controls.Add(this.gBAvailableSources);
			this.Controls.Add(this.label_1Text);
			this.Name = "EscSelectSourcesControl";
			this.Size = new System.Drawing.Size(840, 655);
			this.Controls.SetChildIndex(this.label_1Text, 0);
			this.Controls.SetChildIndex(this.gBAvailableSources, 0);
			this.Controls.SetChildIndex(this.gBCurrentSource, 0);
			this.Controls.SetChildIndex(this.label_2Text, 0);
			this.Controls.SetChildIndex(this.label_3Text, 0);
			this.Controls.SetChildIndex(this.label_aText, 0);
			this.Controls.SetChildIndex(this.label_bText, 0);
			this.Controls.SetChildIndex(this.label_cText, 0);
			this.Controls.SetChildIndex(this.label_4Text, 0);
			this.Controls.SetChildIndex(this.label_1, 0);
			this.Controls.SetChildIndex(this.label_2, 0);
			this.Controls.SetChildIndex(this.label_3, 0);
			this.Controls.SetChildIndex(this.label_a, 0);
			this.Controls.SetChildIndex(this.label_b, 0);
			this.Controls.SetChildIndex(this.label_c, 0);
			this.Controls.SetChildIndex(this.label_4, 0);
			this.Controls.SetChildIndex(this._border, 0);
			this.gBCurrentSource.ResumeLayout(false);
			this.gBCurrentSource.PerformLayout();
			this.gBAvailableSources.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
