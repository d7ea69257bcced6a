using System.Collections.Generic;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Agilent.SA.Instrument.Shared;

namespace Agilent.SA.Application
{
    public class SelectPxiTriggerOutLineExtPanelInfo : SoftPanelInfo
    {
        public SelectPxiTriggerOutLineExtPanelInfo(IDataDictionary dictionary, string linename, int[] helpid)
            : base(dictionary, dictionary, linename, helpid)
        {
            // Must be set before InitializePanel, which looks up the bound parameter by this name.
            _lineName = linename;
            CreateSoftKeys();
            InitializePanel();
        }

		#region Private Attributes
		// Soft key definition
		private IOneOfNSelectionSoftKeyInfo _line1;
        private IOneOfNSelectionSoftKeyInfo _line2;
        private IOneOfNSelectionSoftKeyInfo _line3;
        private IOneOfNSelectionSoftKeyInfo _line4;
        private IOneOfNSelectionSoftKeyInfo _line5;
        private IOneOfNSelectionSoftKeyInfo _line6;
        private IOneOfNSelectionSoftKeyInfo _line7;
        private IOneOfNSelectionSoftKeyInfo _line8;

        private OneOfNInfoList _selections;
		private string _lineName;
		/// <summary>
		/// Holds the eight keys in order: position equals line number, and the key's help id sits
		/// at that position plus one.
		/// </summary>
		private List<IOneOfNSelectionSoftKeyInfo> _lines;
		#endregion

        #region Private Methods
        private void CreateSoftKeys()
        {
            _line1 = SoftKeyInfoFactory.CreateInstance(_line1);
            _line2 = SoftKeyInfoFactory.CreateInstance(_line2);
            _line3 = SoftKeyInfoFactory.CreateInstance(_line3);
            _line4 = SoftKeyInfoFactory.CreateInstance(_line4);
            _line5 = SoftKeyInfoFactory.CreateInstance(_line5);
            _line6 = SoftKeyInfoFactory.CreateInstance(_line6);
            _line7 = SoftKeyInfoFactory.CreateInstance(_line7);
            _line8 = SoftKeyInfoFactory.CreateInstance(_line8);

            _lines = new List<IOneOfNSelectionSoftKeyInfo>();
            _lines.Add(_line1);
            _lines.Add(_line2);
            _lines.Add(_line3);
            _lines.Add(_line4);
            _lines.Add(_line5);
            _lines.Add(_line6);
            _lines.Add(_line7);
            _lines.Add(_line8);

            for (int index = 0; index < _lines.Count; index++)
            {
                IOneOfNSelectionSoftKeyInfo l = _lines[index];
                l.BranchContext = ReturnToPrevious;
                l.ButtonData = index;
                l.ButtonStyle = ImmediateActionStyle.OneLabel;
				l.SetMultilineLabels(string.Format(SoftpanelResources.PxiLineFormat, index));
				l.Name = "_line" + index;
                l.UserEnabled = true;

                if ((index > 0) &&(index % 6 == 0))
                    AddPageBreak();

                Add(l);
            }
        }

        private void InitializePanel()
        {
            Title = SoftpanelResources.SelectPxiTriggerLineTitle; 
            Name = "SelectPxiTriggerOutLinePanel";
            _selections = new OneOfNInfoList(_lines.ToArray());
            var systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (systemDataService != null)
                _selections.BindParameter = systemDataService[_lineName] as IIntParameter;
            OneOfNInfoListCollection.Add(_selections);
            GetHelpId();
        }

        private void GetHelpId()
        {
            if (ConstructorArgs != null)
            {
                if (ConstructorArgs.Length > 2)
                {
                    // Index 2 holds the help-id array when the stored arguments are dictionary,
                    // line name and help ids.
                    var helpid = ConstructorArgs[2] as int[];
                    // Needs at least nine entries (more than eight keys): entry 0 for the panel,
                    // entries 1 to 8 for the keys; a shorter or missing array leaves every help
                    // context unchanged.
                    if (helpid != null && helpid.Length > this._lines.Count)
                    {
                        HelpContext = helpid[0];
                        for (int i = 0; i < _lines.Count; i++)
                        {
                            _lines[i].HelpContext = helpid[i + 1];
                        }
                    }
                }
            }
        }
        #endregion
    }
}
