/*
 * Shows a panel for choosing the multiport adapter duplex mode, FDD or TDD. The two keys form a
 * one-of-N group bound to the "Multiport Adapter Duplex Mode" enum parameter. The TDD key branches
 * to MPAdapterDuplexTddTypePanelInfo instead of returning, and it shows the current TDD type as
 * supplemental text. While connected, the panel watches the adapter-ready parameter and goes back
 * to the previous panel when it turns false. Both handlers post their work through
 * ControlsHelper.SafeBeginInvoke on ParentControl.
 */
using System;
using System.Windows.Forms;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using Agilent.SA.IACUIControlLib.Model;

namespace Agilent.SA.IACUI
{
    class MPAdapterDuplexModePanelInfo : SoftPanelInfo
    {
        private ISystemDataService isd;
        /// <summary>
        /// The ready and TDD-type parameters may be null after the `as` casts, and ConnectEvents
        /// checks for that before subscribing.
        /// </summary>
        private IBooleanParameter m_MPAdapterReady;
        private IEnumParameter m_mpAdapterDuplexTddType;

        private IOneOfNSelectionSoftKeyInfo _mpAdapterDuplexFdd;
        private IOneOfNSelectionBranchSoftKeyInfo _mpAdapterDuplexTdd;

        public MPAdapterDuplexModePanelInfo(IDataDictionary data)
            : base(data)
        {
            isd = InstrumentServiceProvider.GetService<ISystemDataService>();
            m_MPAdapterReady = isd["Multiport Adapter Ready"] as IBooleanParameter;
            m_mpAdapterDuplexTddType = isd["Multiport Adapter Duplex Tdd Type"] as IEnumParameter;
            Initialize();
        }

        private void Initialize()
        {
            this.Title = "MPA Duplex Mode";
            this.Name = typeof(MPAdapterDuplexModePanelInfo).Name;
            this.HelpContext = 44303;

            _mpAdapterDuplexFdd = SoftKeyInfoFactory.CreateInstance(this._mpAdapterDuplexFdd);
            _mpAdapterDuplexFdd.HelpContext = 44304;
            _mpAdapterDuplexFdd.Enabled = true;
            _mpAdapterDuplexFdd.UserEnabled = false;
            _mpAdapterDuplexFdd.Name = "_mpAdapterDuplexFdd";
            _mpAdapterDuplexFdd.ButtonStyle = ImmediateActionStyle.OneLabel;
            _mpAdapterDuplexFdd.KeyState = SoftKeyStates.Normal;
            _mpAdapterDuplexFdd.LabelText1 = "FDD";
            // ButtonData holds the enum value that this key stands for within the one-of-N group
            // bound below.
            _mpAdapterDuplexFdd.ButtonData = MultiportAdapterDuplexMode.FDD;
            _mpAdapterDuplexFdd.BranchContext = SoftPanelInfo.ReturnToPrevious;
            this.Add(_mpAdapterDuplexFdd);

            _mpAdapterDuplexTdd = SoftKeyInfoFactory.CreateInstance(this._mpAdapterDuplexTdd);
            _mpAdapterDuplexTdd.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            _mpAdapterDuplexTdd.HelpContext = 44305;
            _mpAdapterDuplexTdd.Enabled = true;
            _mpAdapterDuplexTdd.UserEnabled = false;
            _mpAdapterDuplexTdd.Name = "_mpAdapterDuplexTdd";
            _mpAdapterDuplexTdd.KeyState = SoftKeyStates.Normal;
            _mpAdapterDuplexTdd.LabelText1 = "TDD";
            // The supplemental text is seeded from the current formatted TDD type, and
            // m_mpAdapterDuplexTddType_ValueChanged refreshes it later.
            _mpAdapterDuplexTdd.SupplementalText = m_mpAdapterDuplexTddType.FormattedValue;
            _mpAdapterDuplexTdd.ButtonData = MultiportAdapterDuplexMode.TDD;
            // Pressing TDD opens the TDD type submenu, where one of its keys picks the specific
            // type.
            _mpAdapterDuplexTdd.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterDuplexTddTypePanelInfo));
            this.Add(_mpAdapterDuplexTdd);

            // Groups FDD and TDD as one choice bound to the duplex-mode parameter, and each key's
            // ButtonData ties it to its enum value.
            OneOfNInfoList modeSelectOneOfN = new OneOfNInfoList(_mpAdapterDuplexFdd, _mpAdapterDuplexTdd);
            var bindParam = isd["Multiport Adapter Duplex Mode"] as IEnumParameter;
            modeSelectOneOfN.BindParameter = bindParam;
            this.OneOfNInfoListCollection.Add(modeSelectOneOfN);
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            if (m_MPAdapterReady != null)
            {
                m_MPAdapterReady.AfterValueChanged += OnMPAdapterReadyValueChanged;
                // The handler is invoked once right after subscribing, so an adapter that is
                // already not ready makes the panel leave at once instead of waiting for a change.
                OnMPAdapterReadyValueChanged(this, EventArgs.Empty);
            }

            if (m_mpAdapterDuplexTddType != null)
            {
                m_mpAdapterDuplexTddType.AfterValueChanged += m_mpAdapterDuplexTddType_ValueChanged;
                // This immediate call refreshes the TDD label with any value that changed while
                // the panel was disconnected.
                m_mpAdapterDuplexTddType_ValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void DisconnectEvents()
        {
            // Unsubscribes under the same null checks used in ConnectEvents.
            base.DisconnectEvents();
            if (m_MPAdapterReady != null)
            {
                m_MPAdapterReady.AfterValueChanged -= OnMPAdapterReadyValueChanged;
            }

            if (m_mpAdapterDuplexTddType != null)
            {
                m_mpAdapterDuplexTddType.AfterValueChanged -= m_mpAdapterDuplexTddType_ValueChanged;
            }
        }

        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            // The check runs inside the posted delegate, so the ready value is read when the
            // delegate executes, not when the event fires.
            ControlsHelper.SafeBeginInvoke(this.ParentControl, () =>
            {
                if (!m_MPAdapterReady.Value)
                {
                    // The panel navigates back only when its parent is a SoftPanelContainer; under
                    // any other parent nothing happens.
                    var softpanelContainer = this.ParentControl as SoftPanelContainer;
                    if (softpanelContainer != null)
                    {
                        softpanelContainer.Previous();
                    }
                }
            });
        }

        private void m_mpAdapterDuplexTddType_ValueChanged(object sender, EventArgs e)
        {
            // Only the supplemental text of the TDD key changes here; the selection itself is
            // tracked by the bound one-of-N group.
            ControlsHelper.SafeBeginInvoke(this.ParentControl, () =>
            {
                _mpAdapterDuplexTdd.SupplementalText = m_mpAdapterDuplexTddType.FormattedValue;
            });
        }
    }
}
