using System;

using Agilent.Std.ModelFramework;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.Types;

using Agilent.SA.Graph;
using Agilent.SA.Graph.DisplayModel;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Display panel. Its key order is set by the AddKeys call order, and several keys branch to
	/// submenus.
	/// </summary>
	public class DisplayPanelInfo : SoftPanelInfo
	{
		private DisplayPanelInfo(IDataDictionary data) : base(data)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DisplayPanelInfo class.
		/// </summary>
		public DisplayPanelInfo(IDataDictionary data, MeasurementViewContainer theMeasView) :
			base(data, new object[] { data, theMeasView })
		{
			_measView = theMeasView;
			this.HelpContext = 3440;
			this.Title = SoftpanelResources.DisplayTitle;

			AddKeys();

			// Each time the panel becomes the active context, the display-line key is restored as
			// the active function, but only once it has a bound parameter.
			this.ActiveContext += delegate(object sender, EventArgs e)
			{
				if (_displayLineSoftkey != null &&(_displayLineSoftkey.SelectedDataParameter != null)) //special use with Select Line touchscreen
					ActiveFunction = _displayLineSoftkey;
			};

		}

		#region Protected methods
		/// <summary>
		/// Subclasses can override this to add or reorder keys.
		/// </summary>
		protected virtual void AddKeys()
		{
			// The order of these method calls specify the position of the key
			this.AddAnnotationKey();
			this.AddTitleKey();
			this.AddGraticuleKey();
			this.AddDisplaylineKey();
			this.AddSystemSettingsKey();
		}

		// Adds the key to access the Annotation Submenu
		protected void AddAnnotationKey()
		{
			_annotation = SoftKeyInfoFactory.CreateInstance<IBranchSoftKeyInfo>(_annotation);
			this._annotation.Name = "_annotation";
			this._annotation.ButtonStyle = BranchStyle.OneLabel;
			this._annotation.SetMultilineLabels(SoftpanelResources.Annotation);
            this._annotation.HelpContext = 3441;
			// The annotation submenu receives the same data dictionary and measurement view as
			// this panel.
			this._annotation.BranchContext = new SoftPanelActivationInfo(typeof(AnnotationsPanelInfo),
				new object[]{_dataDictionary, _measView});
			Add(_annotation);
		}

		// Adds the key to access the View Title Submenu
		protected void AddTitleKey()
		{
			_title = SoftKeyInfoFactory.CreateInstance<IBranchSoftKeyInfo>(_title);
			this._title.Name = "_title";
			this._title.ButtonStyle = BranchStyle.OneLabel;
			this._title.SetMultilineLabels(SoftpanelResources.TitleLabel);
            this._title.HelpContext = 3446;
            this._title.BranchContext = new SoftPanelActivationInfo(typeof(ViewTitlePanelInfo),
				new object[] {_dataDictionary, _measView});

			Add(_title);
		}

		// Adds the key to turn Graticules ON/OFF
		protected void AddGraticuleKey()
		{
			this._graticuleVisibleSoftkey = SoftKeyInfoFactory.CreateInstance<IRotarySoftKeyInfo>(_graticuleVisibleSoftkey);
			this._graticuleVisibleSoftkey.Name = "_graticuleVisibleSoftkey";
			this._graticuleVisibleSoftkey.ButtonStyle = RotaryStyle.OneLabelBinary;
			this._graticuleVisibleSoftkey.SetMultilineLabels(SoftpanelResources.Graticule);
			this._graticuleVisibleSoftkey.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
            this._graticuleVisibleSoftkey.HelpContext = 3449;
			this._graticuleVisibleSoftkey.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("GraticuleState");
			Add(_graticuleVisibleSoftkey);
		}

		// Adds the Active function of the View Config Soft panel.
		protected void AddDisplaylineKey()
		{
			this._displayLineSoftkey = SoftKeyInfoFactory.CreateInstance<IActiveFunctionSoftKeyInfo>(_displayLineSoftkey);
			this._displayLineSoftkey.Name = "_displayLineSoftkey";
			this._displayLineSoftkey.ButtonStyle = ActiveFunctionStyle.OneLabelOneDataBinaryOnOff;  
			this._displayLineSoftkey.SetMultilineLabels(SoftpanelResources.DisplayLine);
			this._displayLineSoftkey.HelpContext = 3450;
			// The fixed Position sets this key's slot on the panel directly, rather than leaving
			// it to the order in which keys are added.
			this._displayLineSoftkey.Position = 3;
			this._displayLineSoftkey.BinaryToggle = false; //false nominally but true if we're combining this panel with YScale
			// Hidden and unbound here. A subclass that binds SelectedDataParameter is expected to
			// show it.
			this._displayLineSoftkey.Visible = false;
			Add(_displayLineSoftkey);
			ActiveFunction = _displayLineSoftkey;
		}

		// Adds the key to access the System Display Settings Submenu
		protected void AddSystemSettingsKey()
		{
			this._systemSettings = SoftKeyInfoFactory.CreateInstance<IBranchSoftKeyInfo>(_systemSettings);
			this._systemSettings.Name = "_systemSettings";
			this._systemSettings.ButtonStyle = BranchStyle.ThreeLabels;
			this._systemSettings.SetMultilineLabels(SoftpanelResources.SystemDisplaySettings);
            this._systemSettings.HelpContext = 3488;
			this._systemSettings.Position = 5;
			this._systemSettings.BranchContext = new SoftPanelActivationInfo(typeof(SystemDisplaySettingsPanelInfo));
			Add(_systemSettings);
		}
		#endregion

		#region Private data members
		private IBranchSoftKeyInfo _annotation;
		private IBranchSoftKeyInfo _title;
		private IBranchSoftKeyInfo _systemSettings;
		private IActiveFunctionSoftKeyInfo _displayLineSoftkey;
		private IRotarySoftKeyInfo _graticuleVisibleSoftkey;
		protected MeasurementViewContainer _measView;
		#endregion

        #region Public Management properties to interact with softkeys
        // This property has been exposed for Y-Scale panel 
        // to to combine the functionality of this panel and Y-Scale panel in GA3330
        protected IActiveFunctionSoftKeyInfo DisplayLineSoftkey
        {
            get { return _displayLineSoftkey; }
        }

        // This property has been exposed for Display panel 
        // to to combine the functionality of this panel and Y-Scale panel in GA3330
		protected IRotarySoftKeyInfo GraticuleKey
		{
			get { return _graticuleVisibleSoftkey; }
		}
        #endregion
    }
}
