using System;

using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;

using Keysight.SA.Data;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// This module contains amplitude correction class(s).
    /// </summary>
	public class AmptdCorrSelectPanelInfo : SoftPanelInfo
	{
        #region Member variables
        private IDataDictionary m_data;

        OneOfNInfoList m_oneOfNList;

        IOneOfNSelectionSoftKeyInfo m_correction1Btn;
        IOneOfNSelectionSoftKeyInfo m_correction2Btn;
        IOneOfNSelectionSoftKeyInfo m_correction3Btn;
        IOneOfNSelectionSoftKeyInfo m_correction4Btn;
        IOneOfNSelectionSoftKeyInfo m_correction5Btn;
        IOneOfNSelectionSoftKeyInfo m_correction6Btn;
        IOneOfNSelectionSoftKeyInfo m_correction7Btn;
        IOneOfNSelectionSoftKeyInfo m_correction8Btn;
        IOneOfNSelectionBranchSoftKeyInfo m_MPAdapterCorrBranchBtn;

        IIntParameter _corrParam;
        IIntParameter _mpaCorrParm;
        IBooleanParameter _mpaReadyParm;
        #endregion

        /// <summary>
        /// AmptdCorrSelectPanel constructor. Also adds the buttons to the panel.
        /// </summary>
        /// <param name="data">The panel's IDataDictionary, passed up from panel info</param>
        /// <param name="ampcorParam">The currently selected amplitude correction</param>
        /// <param name="mpaAmpcorParam">the mpa amptd corr from the dada dictionary</param>
        /// <param name="helpIDPanel">Help key ID for the panel</param>
        /// <param name="helpIDSoftKeys">Help key ID for the softkeys</param>
        public AmptdCorrSelectPanelInfo(IDataDictionary data, IIntParameter ampcorParam, IIntParameter mpaAmpcorParam, int helpIDPanel, int helpIDSoftKeys)
            : base(data, new object[]{data, ampcorParam, mpaAmpcorParam, helpIDPanel, helpIDSoftKeys})
        {
            m_data = data;

            _corrParam = ampcorParam;

            _mpaCorrParm = mpaAmpcorParam;

            // Multiport adapter readiness is read from the system data service, not from the
            // panel's own dictionary.
            var systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            _mpaReadyParm = systemDataService["Multiport Adapter Ready"] as IBooleanParameter;

            // if the parameter was passed in, add an event to it
            if (_mpaCorrParm != null)
            {
                // Keeps the second label on the adapter key in step with the adapter's correction
                // number.
                this._mpaCorrParm.ValueChanged += new EventHandler(this.OnMpaCorrParamValueChanged);
            }

            if (_mpaReadyParm != null)
            {
                _mpaReadyParm.AfterValueChanged += new EventHandler(OnMpaReadyParamValueChanged);
            }

            // Keys are built after the handlers are attached, so OnMpaReadyParamValueChanged
            // expects m_MPAdapterCorrBranchBtn to exist once it runs.
            AddKeys(helpIDPanel, helpIDSoftKeys);

            // Each time the panel becomes active, the adapter key's visibility is refreshed first,
            // because a not-ready adapter can reset the selection to 1, and then the highlights
            // are recomputed.
            this.ActiveContext = (object sender, EventArgs e) =>
            {
                if (this._mpaReadyParm != null)
                {
                    this.OnMpaReadyParamValueChanged(this, EventArgs.Empty);
                }
                this.UpdateKeys();
            };
        }

        /// <summary>
        /// Updates the buttons on this panel
        /// </summary>
        private void UpdateKeys()
        {
            // Every highlight is cleared first so that at most one key stays lit.
            m_correction1Btn.SelectedKeyState = false;
            m_correction2Btn.SelectedKeyState = false;
            m_correction3Btn.SelectedKeyState = false;
            m_correction4Btn.SelectedKeyState = false;
            m_correction5Btn.SelectedKeyState = false;
            m_correction6Btn.SelectedKeyState = false;
            m_correction7Btn.SelectedKeyState = false;
            m_correction8Btn.SelectedKeyState = false;
            m_MPAdapterCorrBranchBtn.SelectedKeyState = false;

            // Values 1 to 8 map to the numbered corrections and 9 to the adapter key; any other
            // value leaves no key highlighted.
            if (_corrParam != null)
            {
                switch (_corrParam.Value)
                {
                    case 1:
                        m_correction1Btn.SelectedKeyState = true;
                        break;
                    case 2:
                        m_correction2Btn.SelectedKeyState = true;
                        break;
                    case 3:
                        m_correction3Btn.SelectedKeyState = true;
                        break;
                    case 4:
                        m_correction4Btn.SelectedKeyState = true;
                        break;
                    case 5:
                        m_correction5Btn.SelectedKeyState = true;
                        break;
                    case 6:
                        m_correction6Btn.SelectedKeyState = true;
                        break;
                    case 7:
                        m_correction7Btn.SelectedKeyState = true;
                        break;
                    case 8:
                        m_correction8Btn.SelectedKeyState = true;
                        break;
                    case 9:
                        m_MPAdapterCorrBranchBtn.SelectedKeyState = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Adds all the buttons to this panel
        /// </summary>
        /// <param name="helpIDPanel">Help key ID for the panel</param>
        /// <param name="helpIDSoftKeys">Help key ID for the softkeys</param>
        private void AddKeys(int helpIDPanel, int helpIDSoftKeys)
        {
            // Set up the panel
            Title = "Amptd Corr";
            Name = "_amptdCorr";
            HelpContext = helpIDPanel;

            //Set up the Amptd corr buttons
            AddCorr(out m_correction1Btn, 1, helpIDSoftKeys);
            AddCorr(out m_correction2Btn, 2, helpIDSoftKeys);
            AddCorr(out m_correction3Btn, 3, helpIDSoftKeys);
            AddCorr(out m_correction4Btn, 4, helpIDSoftKeys);
            AddCorr(out m_correction5Btn, 5, helpIDSoftKeys);
            AddCorr(out m_correction6Btn, 6, helpIDSoftKeys);
            AddCorr(out m_correction7Btn, 7, helpIDSoftKeys);
            AddCorr(out m_correction8Btn, 8, helpIDSoftKeys);
            AddMPAdapterCorr();


            // Bind all of the created corrections to the parameter for this panel
            m_oneOfNList = new OneOfNInfoList(
                 new IOneOfNSelectionInfo[]{m_correction1Btn, m_correction2Btn, m_correction3Btn, m_correction4Btn, 
                                            m_correction5Btn, m_correction6Btn, m_correction7Btn, m_correction8Btn,
                                            m_MPAdapterCorrBranchBtn});
            // The list ties the nine keys to _corrParam through each key's ButtonData, 1 to 9.
            m_oneOfNList.BindParameter = _corrParam;

            this.OneOfNInfoListCollection.Add(m_oneOfNList);
        }
        /// <summary>
        /// Helper function for adding a correction key. DRYer than having to repeat all this code 8 times.
        /// </summary>
        /// <param name="key">The key selection</param>
        /// <param name="num">Correction number</param>
        /// <param name="helpid">Softkey help ID</param>
        private void AddCorr(out IOneOfNSelectionSoftKeyInfo key, int num, int helpid)
        {
            IOneOfNSelectionSoftKeyInfo corrKey = null;   // default value
            // The factory fills in the instance; corrKey is passed only to pick the type.
            corrKey = SoftKeyInfoFactory.CreateInstance(corrKey);  // returns a new instance (or not)

            corrKey.Name = "_correction" + num.ToString();
            corrKey.ButtonStyle = ImmediateActionStyle.OneLabel;
            corrKey.LabelText1 = "Correction " + num.ToString();
            corrKey.ButtonData = num;
            corrKey.HelpContext = helpid;
            // Each lambda captures its own corrKey, so every key writes its own number. Previous()
            // returns to the prior panel once a correction is chosen. _corrParam is dereferenced
            // here without a null check.
            corrKey.Click = (object sender, EventArgs e) =>
            {
                this._corrParam.Value = Convert.ToInt32(corrKey.ButtonData);
                Previous();
            };

            // Assign the instance to the output variable
            key = corrKey;
            // Key order on the panel follows call order: Correction 1 to 8, then the adapter key.
            Add(key);

            //if the correction is the one listed in amptdCorr, highlight this button
            if(this._corrParam != null && this._corrParam.Value == num)
            {
                key.SelectedKeyState = true;
            }
        }
        /// <summary>
        /// Adds the MPA corr button
        /// </summary>
        private void AddMPAdapterCorr()
        {
            // Add the correction saved in the MPA to this panel
            m_MPAdapterCorrBranchBtn = SoftKeyInfoFactory.CreateInstance(m_MPAdapterCorrBranchBtn);
            // The adapter key uses correction number 9, which matches the value handled in
            // UpdateKeys.
            m_MPAdapterCorrBranchBtn.Name = "_mpa_correction" + 9.ToString();
            m_MPAdapterCorrBranchBtn.ButtonStyle = BranchStyle.TwoLabels;
            m_MPAdapterCorrBranchBtn.LabelText1 = "Multiport Adptr";
            // _mpaCorrParm is optional, so the second label is set only when it was passed in.
            if (this._mpaCorrParm != null)
            {
                m_MPAdapterCorrBranchBtn.LabelText2 = "Correction " + this._mpaCorrParm.Value.ToString();
            }
            // Branches to the adapter's own correction panel, which is given the adapter
            // correction parameter.
            m_MPAdapterCorrBranchBtn.BranchContext = new Application.SoftPanelActivationInfo(typeof(Agilent.SA.Application.MPAdapterAmptdCorrSelectPanelInfo), m_data, this._mpaCorrParm);
            m_MPAdapterCorrBranchBtn.ButtonData = 9;
            m_MPAdapterCorrBranchBtn.HelpContext = -1;
            // Unlike the numbered keys, this click does not call Previous(); the branch context
            // opens the adapter panel instead.
            m_MPAdapterCorrBranchBtn.Click = (object sender, EventArgs e) =>
            {
                this._corrParam.Value = Convert.ToInt32(m_MPAdapterCorrBranchBtn.ButtonData);
            };
            Add(m_MPAdapterCorrBranchBtn);

            //if the correction is the one listed in amptdCorr, highlight this button
            if (this._corrParam != null && this._corrParam.Value == 9)
            {
                m_MPAdapterCorrBranchBtn.SelectedKeyState = true;
            }
            bool MPAdapterLicensed = IoUtils.MPAdapterIsLicensed;
            ISystemApplication systemApplication = InstrumentServiceProvider.GetService<ISystemApplication>();
            // Hidden unless the product family is X or EXA and the adapter is licensed. A later
            // readiness event can still show it again.
            if (!(systemApplication.ProductFamily == ProductFamilyEnum.X || systemApplication.ProductFamily == ProductFamilyEnum.EXA)
                || MPAdapterLicensed == false)
            {
                m_MPAdapterCorrBranchBtn.Visible = false;
            }
        }
        /// <summary>
        /// Updates the MPA Amptd corr key label
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event args</param>
        private void OnMpaCorrParamValueChanged(object sender, EventArgs e)
        {
            this.m_MPAdapterCorrBranchBtn.LabelText2 =
                "Correction " + this._mpaCorrParm.Value.ToString();
        }
        private void OnMpaReadyParamValueChanged(object sender, EventArgs e)
        {
            // Readiness alone decides visibility here, without the family and licence check made
            // in AddMPAdapterCorr.
            if(_mpaReadyParm.Value)
            {
                //show the soft key
                m_MPAdapterCorrBranchBtn.Visible = true;
            }
            else
            {
                //hide the soft key
                m_MPAdapterCorrBranchBtn.Visible = false;

                //if its the selected amptd corr set it back to 1 since its not available
                if (_corrParam != null && _corrParam.Value == 9)
                {
                    // Correction 9 cannot stay selected while its key is hidden, so the selection
                    // falls back to correction 1.
                    _corrParam.Value = 1;
                }
            }
        }

        /// <summary>
        /// a virtual method to dispose the panel Info.
        /// when overidden in a derived class, the derived class should disconnect any events 
        /// connected to parameters or soft keys and not wait until the connectEvents method is generated.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unhooks from system-wide parameters, which would otherwise keep calling into this
            // panel after disposal.
            if (disposing)
            {
                if (_mpaCorrParm != null)
                {
                    _mpaCorrParm.ValueChanged -= OnMpaCorrParamValueChanged;
                }
                if (_mpaReadyParm != null)
                {
                    _mpaReadyParm.AfterValueChanged -= OnMpaReadyParamValueChanged;
                }
            }

            base.Dispose(disposing);
        }
	}//end of class AmptdCorrSelectPanelInfo
}
