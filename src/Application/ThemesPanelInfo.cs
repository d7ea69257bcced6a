/*
 * Builds a panel of four theme keys: 3D color, 3D monochrome, flat color and flat monochrome. Each
 * key carries one Themes value as its ButtonData. The keys form one selection group bound to the
 * UI theme parameter passed in. All four keys share a click handler that only calls Previous to
 * leave the panel. The handler writes nothing to the parameter itself, so any theme change comes
 * through the group's BindParameter.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Schema;

using Agilent.SA.Application     ;
using Agilent.SA.AppCommon   ;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
    public class ThemesPanelInfo : SoftPanelInfo
    {
        #region constructor

        private IOneOfNSelectionSoftKeyInfo _tdcolor, _flatcolor, _tdmonochrome, _flatmonochrome;
        private Keysight.SA.Data.IUiThemeParameter _themeParam;

        /// <summary>
        /// The theme parameter goes into the base args together with the dictionary, and is also
        /// kept for the group binding and the ThemeParameter property.
        /// </summary>
        public ThemesPanelInfo(IDataDictionary data, Keysight.SA.Data.IUiThemeParameter theme) : base(data, new object[] { data, theme })
        {
            _themeParam = theme;
            AddKeys();
        }

        #endregion
        #region private methods

        private void AddKeys()
        {
            this.Title = SoftpanelResources.Theme;
            this.HelpContext = 2621;
            // A single handler instance is shared by all four keys. Overriding OnClick therefore
            // changes the behavior of every one of them.
            var h = new System.EventHandler(OnClick);
                        
            //top left key - 3D color
            _tdcolor = SoftKeyInfoFactory.CreateInstance(_tdcolor);
            _tdcolor.Name = "tdcolor";
            _tdcolor.HelpContext = 2622;
            _tdcolor.ButtonStyle = ImmediateActionStyle.OneLabel;
            _tdcolor.LabelText1 = SoftpanelResources.ThreeDColor;
            _tdcolor.Click = h;
            _tdcolor.ButtonData = Themes.Theme3Dcolor;
            Add(_tdcolor);

            //top right key - 3D monochrome
            _tdmonochrome = SoftKeyInfoFactory.CreateInstance(_tdmonochrome);
            _tdmonochrome.Name = "tdmonochrome";            
            _tdmonochrome.HelpContext = 2623;
            _tdmonochrome.ButtonStyle = ImmediateActionStyle.TwoLabels;
            _tdmonochrome.SetMultilineLabels(SoftpanelResources.ThreeDMonochrome);
            _tdmonochrome.Click = h;
            _tdmonochrome.ButtonData = Themes.Theme3Dmono;
            Add(_tdmonochrome);

            //bottom left key - flat color
            _flatcolor = SoftKeyInfoFactory.CreateInstance(_flatcolor);
            _flatcolor.Name = "flatcolor";
            _flatcolor.ButtonStyle = ImmediateActionStyle.OneLabel;
            _flatcolor.LabelText1 = SoftpanelResources.FlatColor;
            _flatcolor.HelpContext = 2624;
            _flatcolor.Click = h;
            _flatcolor.ButtonData = Themes.ThemeFlatColor;
            Add(_flatcolor);

            //bottom right key - Flat monochrome
            _flatmonochrome = SoftKeyInfoFactory.CreateInstance(_flatmonochrome);
            _flatmonochrome.Name = "flatmonochrome";            
            _flatmonochrome.ButtonStyle = ImmediateActionStyle.TwoLabels;
            _flatmonochrome.SetMultilineLabels(SoftpanelResources.FlatMonochrome);
            _flatmonochrome.HelpContext = 2625;
            _flatmonochrome.Click = h;
            _flatmonochrome.ButtonData = Themes.ThemeFlatMono;
            Add(_flatmonochrome);

            // The group order does not have to match the order in which the keys were added.
            // ButtonData, not position, ties each key to its theme.
            this.OneOfNInfoListCollection.Add(new OneOfNInfoList(new IOneOfNSelectionInfo[] { _tdcolor, _flatcolor, _tdmonochrome, _flatmonochrome }) { BindParameter = _themeParam});
        }

        /// <summary>
		/// Default click behavior
		/// </summary>
		protected virtual void OnClick(object sender, EventArgs e)
		{
			// The default action only returns to the previous panel.
			Previous();
		}

        #endregion
        #region public properties
        
        /// <summary>
        /// Gives subclasses read access to the bound theme parameter.
        /// </summary>
        protected Keysight.SA.Data.IUiThemeParameter ThemeParameter { get{return _themeParam;}}
        #endregion
    }
}
