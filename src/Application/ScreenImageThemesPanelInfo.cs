/*
 * Handles a theme choice made on the screen-image path. If the chosen theme differs from the
 * previous one, it steps back three panel levels, saves a screen image to the save/recall
 * service's temporary file, then sets the Save context and the Screen Image context. If the theme
 * is unchanged, it steps back one level.
 */
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    public class ScreenImageThemesPanelInfo : ThemesPanelInfo
    {
        public ScreenImageThemesPanelInfo(IDataDictionary data, IUiThemeParameter theme) : base(data, theme)
        {
        }

        protected override void OnClick(object sender, System.EventArgs e)
        {
            if (ThemeParameter == null)
            {
                return;
            }
			
			// Taken before navigating back, so the same container is used to set the panels
			// afterwards.
			SoftPanelContainer scr = null;
			
            if (SoftPanel != null)
            {
				scr = (SoftPanel.ParentControl) as SoftPanelContainer;
			}
				
            if (ThemeParameter.Value != ThemeParameter.PreviousValue)
            {
                Previous();
                Previous();
				Previous();

                ISaveRecallService storageService = InstrumentServiceProvider.GetService<ISaveRecallService>();
                AssertUtil.DebugAssert("ScreenImageThemesPanel.OnClick()", storageService != null, "cannot get ISaveRecallService");
                if (storageService != null)
                {
                    string filename = storageService.ScreenImageTempFilePath;
                    // The path is passed by ref, so the service may replace it.
                    storageService.DoSaveScreenImageToFile(ref filename, true, false);
                }
				
				if (scr != null)
				{
					// Save is set before Screen Image, in that order.
					scr.SetContext(new SoftPanelActivationInfo(typeof(SavePanelInfo)));

					scr.SetContext(new SoftPanelActivationInfo(typeof(ScreenImagePanelInfo)));
				}
            }
            else
            {
                Previous();
            }
        }
    }
}
