/*
 * Adapts the active-function soft-key info to an AppCommon.ActiveOneOfNSelectionButton. It adds a
 * selection style and copies it, with the labels, supplemental text and DataText, onto the button
 * before the inherited apply logic runs.
 */
using System.Windows.Forms;

using Agilent.SA.AppCommon;
using Agilent.SA.Dsp;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// The class encapsulating all properties of a ActiveOneOfNSelectionButton
    /// that can be manipulated directly or through XML generation.
    /// See the IActiveOneOfNSelectionSoftKeyInfo interface.
    /// </summary>
    public class ActiveOneOfNSelectionSoftKeyInfo : ActiveFunctionSoftKeyInfo, 
                                                Agilent.SA.Application.IActiveOneOfNSelectionSoftKeyInfo
    {
        public ActiveOneOfNSelectionSoftKeyInfo() : base()
        {
            // These run after the base constructor has set both fields, so this subclass's button
            // and interface types win.
            _softkeyType   = typeof(AppCommon.ActiveOneOfNSelectionButton);
            _interfaceType = typeof(Agilent.SA.Application.IActiveOneOfNSelectionSoftKeyInfo);
        }

        protected AppCommon.ActiveOneOfNSelectionStyle _ButtonStyle;

        /// <summary>
        /// This ButtonStyle hides the inherited one rather than overriding it. Code that holds this
        /// type sees an ActiveOneOfNSelectionStyle. Inherited members, such as the base
        /// DoApplyProperties and SetLabelStyle, still read and write the base's ActiveFunctionStyle
        /// field.
        /// </summary>
        public AppCommon.ActiveOneOfNSelectionStyle ButtonStyle 
        {
            get {return _ButtonStyle;}
            set 
            {
                _ButtonStyle = value;
                ApplyProperties();
            }
        }

        protected override void DoApplyProperties()
        {
            // The copy happens only when SoftKey is an ActiveOneOfNSelectionButton. The base
            // override then runs its own cast and copy.
            ActiveOneOfNSelectionButton key = SoftKey as AppCommon.ActiveOneOfNSelectionButton;
            if (key != null)
            {
                key.ButtonStyle = ButtonStyle;
                key.LabelText1 = LabelText1;
                key.LabelText2 = LabelText2;
                key.SupplementalText = SupplementalText;
                key.DataText = DataText;
            }
            base.DoApplyProperties();
        }
    }
}
