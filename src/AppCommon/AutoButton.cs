/*
 * Drives an immediate-action key as an on/off indicator by keeping KeyState and SelectedKeyState
 * together. The key starts Selected. The write-only Auto property switches the key between
 * Selected and Normal. After a mouse-up, KeyState is re-read from the bound boolean parameter,
 * when one is bound.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Summary description for AutoButton.
    /// </summary>
    public class AutoButton : ImmediateActionButton
    {
        private Container components;

        public AutoButton()
            : base()
        {
            InitializeComponent();
            // A new key shows Selected, as though Auto had been set true, before any parameter is
            // bound.
            KeyState = SoftKeyStates.Selected;
            SelectedKeyState = true;
        }

        #region Auto property

        /// <summary>
        /// Sets the display as Selected when supplied with true value \n
        /// or Normal when supplied with false value 
        /// </summary>
        public bool Auto
        {
            set
            {
                // Both state fields and the repaint run as one UIAction, so KeyState and
                // SelectedKeyState change together.
                UIAction(delegate()
                    {
                        if (value)
                        {
                            KeyState = SoftKeyStates.Selected;
                            SelectedKeyState = true;
                        }
                        else
                        {
                            KeyState = SoftKeyStates.Normal;
                            SelectedKeyState = false;
                        }
                        this.Invalidate();
                    }
                );
            }
        }
        #endregion

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // With no boolean parameter bound, the mouse-up leaves the state as the base handler
            // left it.
            if (null != SelectedBooleanParameter)
            {
                // Only KeyState follows the parameter here; SelectedKeyState keeps the value the
                // Auto setter last gave it.
                if (SelectedBooleanParameter.Value)
                {
                    KeyState = SoftKeyStates.Selected;
                }
                else
                {
                    KeyState = SoftKeyStates.Normal;
                }
                this.Invalidate();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
