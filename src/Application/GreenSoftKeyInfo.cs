using System;
using System.Windows.Forms;

using Agilent.SA.AppCommon;
using Agilent.SA.Dsp;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// The class encapsulating all properties of a GreenButton
    /// that can be manipulated directly or through XML generation.
    /// See the IGreenSoftKeyInfo interface
    /// Deliberately internal: this class should not be used outside this 
    /// assembly.  It remains here (as internal) because of the discussion
    /// of SystemDispModePanelInfo.SetupGreenSoftKeyInfo
    /// </summary>
    internal class GreenSoftKeyInfo : SoftKeyInfo, Agilent.SA.Application.IGreenSoftKeyInfo, IAlertGreenSoftKeyInfo
    {
        /// <summary>
        /// Any interface other than IGreenSoftKeyInfo produces the alert green button.
        /// </summary>
        public GreenSoftKeyInfo(Type requested_interface) : base()
        {
            // Go ahead an set isoftkeyinfo
            _interfaceType = requested_interface;

            // Set a default button style
            _buttonStyle = Agilent.SA.AppCommon.GreenButtonStyle.OneLabel;

            // Here's the real meat of it
            if (_interfaceType == typeof(Agilent.SA.Application.IGreenSoftKeyInfo))
                this._softkeyType = typeof(AppCommon.GreenButton);
            else
                this._softkeyType = typeof(AppCommon.AlertGreenButton);
        }

        public GreenSoftKeyInfo() : this(typeof(Agilent.SA.Application.IGreenSoftKeyInfo)) 
        {
        }

        public AppCommon.GreenButtonStyle  ButtonStyle
        {
            // The style is stored in the inherited field _buttonStyle and cast back to GreenButtonStyle on
            // read.
            get {return (Agilent.SA.AppCommon.GreenButtonStyle)_buttonStyle;}
            set 
            {
                _buttonStyle = value;
                ApplyProperties();
            }
        }

        protected override void DoApplyProperties()
        {
            AppCommon.GreenButton key = SoftKey as AppCommon.GreenButton;
            if (key != null)
            {
                key.ButtonStyle         = this.ButtonStyle ;
                key.LabelText1          = this.LabelText1;
                key.LabelText2          = this.LabelText2;
                key.LabelText3          = this.LabelText3;
            }

            AppCommon.AlertGreenButton alert = SoftKey as AppCommon.AlertGreenButton;
            if (alert != null)
            {
                alert.MsgBoxButtons         = this.MsgBoxButtons;
                alert.MsgBoxCaption         = this.MsgBoxCaption;
                alert.MsgBoxIcon            = this.MsgBoxIcon;
                alert.MsgBoxMessage         = this.MsgBoxMessage;
            }
            base.DoApplyProperties();
        }

        protected override void SetLabelStyle(int labelCount)
        {
            // A label count of 0 or less leaves the style unchanged.
            if (labelCount == 1)
            {
                this.ButtonStyle = GreenButtonStyle.OneLabel;
            }
            else if (labelCount == 2)
            {
                this.ButtonStyle = GreenButtonStyle.TwoLabel;
            }
            else if (labelCount > 2)
            {
                this.ButtonStyle = GreenButtonStyle.ThreeLabel;
            }
        }
    }
}
