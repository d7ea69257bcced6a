/*
 * Selection key for one-of-N menus, built on the immediate-action key so it shares that key's
 * labels and style logic, with an alert variant that adds message-box settings.
 */
using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
    public class OneOfNSelectionSoftKeyInfo : ImmediateActionSoftKeyInfo, IOneOfNSelectionSoftKeyInfo, IAlertOneOfNSelectionSoftKeyInfo
	{
        /// <summary>
        /// The parameterless base constructor runs first and sets ImmediateActionButton and the
        /// OneLabel style; this body then overrides the types. Any interface other than
        /// IOneOfNSelectionSoftKeyInfo selects the alert button.
        /// </summary>
        public OneOfNSelectionSoftKeyInfo(System.Type requested_interface)
        {
            _interfaceType = requested_interface;
            if (_interfaceType == typeof(IOneOfNSelectionSoftKeyInfo))
            {
                _softkeyType = typeof(OneOfNSelectionButton);
            }
            else
            {
                _softkeyType = typeof(AlertOneOfNSelectionButton);
            }
        }

        public OneOfNSelectionSoftKeyInfo()
            : this(typeof(IOneOfNSelectionSoftKeyInfo))
        {
        }

        /// <summary>
        /// Message-box fields go to an alert button before the base call pushes labels and style.
        /// </summary>
        protected override void DoApplyProperties()
        {
            AlertOneOfNSelectionButton alertButton = SoftKey as AlertOneOfNSelectionButton;
            if (alertButton != null)
            {
                alertButton.MsgBoxButtons = MsgBoxButtons;
                alertButton.MsgBoxCaption = MsgBoxCaption;
                alertButton.MsgBoxIcon = MsgBoxIcon;
                alertButton.MsgBoxMessage = MsgBoxMessage;
            }
            base.DoApplyProperties();
        }
    }
}
