/*
 * Builds a two-key soft panel that sets the boolean parameter BBIQ QgainCoupled: the Same As IGain
 * key stands for true and the Independent key for false. The constructor creates the keys, adds
 * them, and then groups them in a one-of-N list bound to that parameter. CreateKeys must therefore
 * run before ConfigureOneOfNSelections. Both keys return to the previous panel when pressed.
 */
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    internal class QgainCoupledPanelInfo : SoftPanelInfo
    {
        private IOneOfNSelectionSoftKeyInfo _SameAsIGain;
        private IOneOfNSelectionSoftKeyInfo _Independent;
        protected IDataDictionary m_data = null;

        public QgainCoupledPanelInfo(IDataDictionary data): base(data)
        {
            m_data = data;
            this.Name = "QgainCoupled";
            this.Title = SoftpanelResources.QgainCoupled;
            this.HelpContext = 10017; 
            CreateKeys();
            AddKeys();
            ConfigureOneOfNSelections();
        }

        protected virtual void CreateKeys()
        {
            // Same As IGain key
            _SameAsIGain = SoftKeyInfoFactory.CreateInstance(_SameAsIGain);
            _SameAsIGain.ButtonStyle = ImmediateActionStyle.OneLabel;
            _SameAsIGain.SetMultilineLabels(SoftpanelResources.SameAsIGain);
            _SameAsIGain.Position = 0;
            _SameAsIGain.HelpContext = 10017;
            _SameAsIGain.BranchContext = ReturnToPrevious;

            // Independent key
            _Independent = SoftKeyInfoFactory.CreateInstance(_Independent);
            _Independent.ButtonStyle = ImmediateActionStyle.OneLabel;
            _Independent.SetMultilineLabels(SoftpanelResources.Independent);
            _Independent.Position = 1;
            _Independent.HelpContext = 10017;
            _Independent.BranchContext = ReturnToPrevious;
        }

        protected virtual void AddKeys()
        {
            // CreateKeys is virtual, so a subclass may leave a key null; only keys that exist are
            // added.
            if (_SameAsIGain != null)
                this.Add(_SameAsIGain);
            if (_Independent != null)
                this.Add(_Independent);
        }

        private void ConfigureOneOfNSelections()
        {
            // The OneOfN key is bound to the BBIQ_QGAIN_COUPLED data object

            var oneOfNInfoList = new OneOfNInfoList(
                new IOneOfNSelectionInfo[] { _SameAsIGain, _Independent });

            // Both keys share this one parameter through the group, which picks the key whose
            // ButtonData matches the value.
            oneOfNInfoList.BindParameter = _dataDictionary.SafeGet<Keysight.SA.Data.IBooleanParameter>("BBIQ QgainCoupled");
            this.OneOfNInfoListCollection.Add(oneOfNInfoList);

            // hook up the button data to each OneOfN key so that
            // data can flow correctly between the user interface keys and the
            // SCPI data object

            _SameAsIGain.ButtonData = true;
            _Independent.ButtonData = false;
        }
    }
}
