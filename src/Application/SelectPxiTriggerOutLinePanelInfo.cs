/*
 * Builds a four-key picker for a PXI trigger line whose line numbers start at a caller-given
 * offset. The keys form one one-of-N group bound to the integer parameter named by the line name.
 * The constructor stores the offset and the name before building the keys and binding the group,
 * because both steps read them. Each key returns to the previous panel when pressed.
 */
using System.Collections.Generic;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Agilent.SA.Instrument.Shared;

namespace Agilent.SA.Application
{
    public class SelectPxiTriggerOutLinePanelInfo : SoftPanelInfo
    {
        public SelectPxiTriggerOutLinePanelInfo(IDataDictionary dictionary, string linename, int start, int[] helpid)
            : base(dictionary, dictionary, linename, start, helpid)
        {
            _lineName = linename;
            // Must come before CreateSoftKeys, which reads _lineStart for button data and labels.
            _lineStart = start;
            CreateSoftKeys();
            InitializePanel();
        }

		#region Private Attributes
		// Soft key definition
		private IOneOfNSelectionSoftKeyInfo _line1;
		private IOneOfNSelectionSoftKeyInfo _line2;
		private IOneOfNSelectionSoftKeyInfo _line3;
		private IOneOfNSelectionSoftKeyInfo _line4;
		private OneOfNInfoList _selections;
		private int _lineStart;
		private string _lineName;
		/// <summary>
		/// The four keys in order; position plus _lineStart is the line number, position plus one
		/// the help-id index.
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

            _lines = new List<IOneOfNSelectionSoftKeyInfo>();
            _lines.Add(_line1);
            _lines.Add(_line2);
            _lines.Add(_line3);
            _lines.Add(_line4);
            
            for (int index = 0; index < _lines.Count; index++)
            {
                IOneOfNSelectionSoftKeyInfo l = _lines[index];
                l.BranchContext = ReturnToPrevious;
                l.ButtonData = _lineStart + index;
                l.ButtonStyle = ImmediateActionStyle.OneLabel;
                l.SetMultilineLabels(string.Format(SoftpanelResources.PxiLineFormat, _lineStart + index));
                l.Name = "_line" + index;
                l.UserEnabled = true;
                // All four keys are added with no page break.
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
            // Help ids come from the fourth constructor argument kept by the base (dictionary, line
            // name, start, help ids).
            if (ConstructorArgs != null)
            {
                if (ConstructorArgs.Length > 3)
                {
                    var helpid = ConstructorArgs[3] as int[];
                    // Needs at least five entries: entry 0 for the panel, entries 1 to 4 for the
                    // keys, which is exactly what the analyzer panel passes; a shorter array
                    // leaves every help context unchanged.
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
