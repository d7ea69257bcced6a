/*
 * Builds the system annotations menu from two one-of-N selection keys, All Off and Local Settings.
 * Each key sets the SystemAnnotations boolean parameter from the system data service to false or
 * true, then returns to the previous panel. Both keys go into one OneOfNInfoList bound to that
 * parameter.
 */
namespace Agilent.SA.Application
{
    using Agilent.SA.AppCommon;
    using Agilent.SA.Application.ResourceCatalog;
    using Agilent.SA.InstInterfaces;

    using Keysight.SA.Data;

    /// <summary>
    /// Helper class for displaying and modifying the system annotation settings on the instrument
    /// </summary>
    internal sealed class SysAnnotationPanelInfo : SoftPanelInfo
    {
        #region Public Methods

        public SysAnnotationPanelInfo(IDataDictionary data) : base(data)
        {
            // The parameter comes from the system-wide data dictionary, not from the dictionary
            // passed to the constructor.
            var sds = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (sds != null)
            {
                _systemAnnotations = sds.DataDictionary["SystemAnnotations"] as IBooleanParameter;
            }

            AddKeys();
        }

        #endregion

        #region Private Methods

        private void AddKeys()
        {
            HelpContext = 3451;

            Title = SoftpanelResources.AnnotationsTitle;

            _allOff = SoftKeyInfoFactory.CreateInstance(_allOff);
            _allOff.Name = "_allOff";
            _allOff.ButtonStyle = ImmediateActionStyle.OneLabel;
            _allOff.SetMultilineLabels(SoftpanelResources.AllOff);
            // ButtonData false and true match the two values of the bound boolean parameter.
            _allOff.ButtonData = false;
            _allOff.Click = (sender, e) =>
                                {
                                    ((IParameter<bool>)_systemAnnotations).Value = false;
                                    // Previous goes back through the parent SoftPanelContainer
                                    // after the value is written.
                                    Previous();
                                };
            Add(_allOff);

            _localSettings = SoftKeyInfoFactory.CreateInstance(_localSettings);
            _localSettings.Name = "_localSettings";
            _localSettings.ButtonStyle = ImmediateActionStyle.OneLabel;
            _localSettings.SetMultilineLabels(SoftpanelResources.LocalSettings);
            _localSettings.ButtonData = true;
            _localSettings.Click = (sender, e) =>
                                       {
                                           ((IParameter<bool>)_systemAnnotations).Value = true;
                                           Previous();
                                       };
            Add(_localSettings);

            // The pair is bound to _systemAnnotations and added to OneOfNInfoListCollection, which
            // SoftPanelInfo keeps for its one-of-N lists.
            var oneOfNInfoList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { _allOff, _localSettings });
            oneOfNInfoList.BindParameter = _systemAnnotations;
            OneOfNInfoListCollection.Add(oneOfNInfoList);
        }

        private IBooleanParameter _systemAnnotations;
        private IOneOfNSelectionSoftKeyInfo _allOff;
        private IOneOfNSelectionSoftKeyInfo _localSettings;

        #endregion
    }
}
