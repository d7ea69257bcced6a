using System.Windows.Forms;

using Agilent.SA.AppCommon;
using Agilent.SA.Dsp;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// The class encapsulating all properties of an AutoOneOfNButton
    /// that can be manipulated directly or through XML generation.
    /// See the IAutoOneOfNSoftKeyInfo interface.
    /// </summary>
    public class AutoOneOfNSoftKeyInfo : SoftKeyInfo, Agilent.SA.Application.IAutoOneOfNSoftKeyInfo
    {
        bool _auto;

        /// <summary>
        /// A boolean property for easier initialization in SoftKeyInfo.
        /// </summary>
        private IBooleanParameter _autoParameter;

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoOneOfNSoftKeyInfo() : base()
        {
            _softkeyType        = typeof(Agilent.SA.AppCommon.AutoOneOfNButton);
            _interfaceType      = typeof(Agilent.SA.Application.IAutoOneOfNSoftKeyInfo);
        }

        public virtual bool Auto
        {
            get {return _auto;}
            set 
            {
                _auto = value;
                ApplyProperties();
            }
        }

		/// <summary>
		/// Property reading and writing a BooleanParameter to get and set the state.
		/// When set, it is used instead of the bool value of Auto.
		/// </summary>
		public IBooleanParameter AutoParameter
		{
			get { return(_autoParameter);  }
			set
			{ 
				_autoParameter = value;
				ApplyProperties();
			}
		}

        protected override void DoApplyProperties()
        {
            Agilent.SA.AppCommon.AutoOneOfNButton key = SoftKey as AppCommon.AutoOneOfNButton;
            if (key != null)
            {
                key.LabelText        = LabelText1;
                key.Readback         = Readback1;
                // When AutoParameter is set, the button follows it and the plain Auto value is
                // ignored.
                if (AutoParameter != null)
                {
                    key.SelectedBooleanParameter = AutoParameter;
                }
                else
                {
                    key.Auto             = Auto;
                }
            }
            base.DoApplyProperties();
        }
    }
}
