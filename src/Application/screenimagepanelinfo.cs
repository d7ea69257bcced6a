/*
 * Builds the screen-image softkey panel with a themes branch key and a Save As key. The themes
 * key's supplemental text follows the system "ScreenImageTheme" parameter; it is refreshed on
 * activation and on each AfterValueChanged while events are connected. Activation shows the
 * save-screen-image guide in the current application view, and leaving back to the previous panel
 * removes it. Save As has the save/recall service write the image and then steps the soft panel
 * container back.
 */
using System;

using Agilent.SA.AppCommon;
using Agilent.SA.Application.Controls;
using Agilent.SA.CoreApplication;
using Agilent.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.SAApp.Properties;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
	public class ScreenImagePanelInfo : SoftPanelInfo
	{
		#region fields
		
		protected IBranchSoftKeyInfo m_themes;
		protected IImmediateActionSoftKeyInfo m_saveAs;
		IUiThemeParameter m_themesParam;
		
		#endregion fields

		#region construction

		public ScreenImagePanelInfo(IDataDictionary dic) : base(dic)
		{
			this.InitializeComponent();
			ActiveContext += OnActivated;
			InactiveContext += OnInactivated;

			ISystemDataService systemSvc = InstrumentServiceProvider.GetService<ISystemDataService>();
			if ( systemSvc != null )
			{
				// InitializeComponent binds the themes branch to this same dictionary entry, so
				// the selection panel and this readback share one parameter.
				m_themesParam = 
					systemSvc.DataDictionary.SafeGet<IUiThemeParameter> ( "ScreenImageTheme" );
			}
		}

		protected virtual void InitializeComponent()
		{
			m_themes = SoftKeyInfoFactory.CreateInstance(m_themes);
			m_saveAs = SoftKeyInfoFactory.CreateInstance(m_saveAs);

			// 
			// m_themes
			// 
			m_themes.Enabled = true;
			m_themes.KeyState = SoftKeyStates.Normal;
			m_themes.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
			m_themes.Name = "m_themes";
			m_themes.UserEnabled = false;
			m_themes.Visible = true;
			m_themes.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Themes);
			m_themes.HelpContext = 2621;

			// 
			// m_saveAs
			// 
			m_saveAs.Enabled = true;
			m_saveAs.KeyState = SoftKeyStates.Normal;
			m_saveAs.Name = "m_saveAs";
			m_saveAs.UserEnabled = false;
			m_saveAs.Visible = true;
			m_saveAs.Click += OnClickSaveAs;
			m_saveAs.HelpContext = 2626;
			m_saveAs.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.SaveAs);

			// Add sofkeys to panel
			ISystemDataService systemSvc = InstrumentServiceProvider.GetService<ISystemDataService>();
			m_themes.BranchContext  = new SoftPanelActivationInfo( typeof( ScreenImageThemesPanelInfo ), systemSvc.DataDictionary, systemSvc.DataDictionary.SafeGet < IUiThemeParameter >("ScreenImageTheme") );
			
			this.Add( m_themes );
			this.Add( m_saveAs );

			this.Name = "ScreenImagePanel";
			this.Title = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.ScreenImageTitle;
			this.HelpContext = 2620;
		}

		private void OnActivated(object sender, EventArgs ea)
		{
			// Refreshes the theme readback each time the panel becomes active.
			OnThemesValueChanged( this, EventArgs.Empty );
			IFormsPresentation av = InstrumentServiceProvider.GetService<IContainerForm>() as IFormsPresentation;

			if( av.CurrentAppView != null )
			{
				(av.CurrentAppView as IApplicationView).ShowSaveScreenImageGuide();
			}
		}

		private void OnInactivated(object sender, EventArgs ea)
		{
			ActiveContextEventArgs args = ea as ActiveContextEventArgs;
			// The guide is removed only when inactivation is a step back to the previous panel;
			// other kinds of inactivation leave it shown.
			if( args != null && args.IsPrevious )
			{
				IFormsPresentation av = InstrumentServiceProvider.GetService<IContainerForm>() as IFormsPresentation;
				if( av.CurrentAppView != null )
				{
					(av.CurrentAppView as IApplicationView).RemoveSaveScreenImageGuide();
				}
			}
		}
        #endregion construction

		#region event handling

		protected override void ConnectEvents ()
		{

			base.ConnectEvents();

			m_themesParam.AfterValueChanged += OnThemesValueChanged;
		}

		protected override void DisconnectEvents ()
		{
			base.DisconnectEvents();

			m_themesParam.AfterValueChanged -= OnThemesValueChanged;
		}

        private void OnThemesValueChanged ( object sender, EventArgs e )
        {
            m_themes.SetMultilineSupplemental ( GetThemesLabelText() );
        }

		private string GetThemesLabelText()
		{
			return EnumUtils.GetSoftkeyReadback( m_themesParam.Value );
		}

		private void OnClickSaveAs ( object sender, EventArgs e )
		{
			bool cancelSave = false;
			ISaveRecallService saveRecall = InstrumentServiceProvider.GetService<ISaveRecallService>();
			
			if( saveRecall != null )
			{
				// The service's result is treated as a cancel flag that controls how far the
				// container steps back below.
				cancelSave = saveRecall.SaveAsScreenImageToFile();
			}

			SoftPanelContainer container = ParentControl as SoftPanelContainer;

			if ( container != null )
			{
				// An open file-name entry panel costs one extra step back. For example, with name
				// entry open and the save cancelled, Previous runs four times.
				if( container.CurrentContext as FileDirectoryNameEntryPanel != null )
				{
					container.Previous();
				}
				container.Previous();
				if( cancelSave )
				{
					container.Previous();
					container.Previous();
				}
			}

		}
		#endregion event handling
	}
}
