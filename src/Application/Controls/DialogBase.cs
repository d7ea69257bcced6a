/*
 * Base form for dialogs that keep a data dictionary and a soft panel or its info, turn keys and
 * front-panel knob turns into virtual hooks, and switch off the container's front-panel input
 * while the dialog is active. The default constructor looks up the container form and opens a
 * FrontPanelObject whose RpgSpin event feeds ProcessRpg. The other constructors chain to it and
 * only store their arguments. ProcessDialogKey maps exact key and modifier combinations to
 * soft-key positions and named hooks, then always passes the key to the base class as well.
 * OnActivated saves the container's ProcessFrontPanelInput flag and clears it, and OnDeactivate
 * writes the saved value back, so the two must come in pairs.
 */
using System.ComponentModel;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using System;
using System.Windows.Forms;
using Agilent.Cdf.Api.Hardware.FrontPanel;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// A dialog base form, that the other dialog windows may inherit from.
    /// 
    /// It may be treated as designer-supported base form.  Its base class
    /// is a <see cref="Form"/>.
    /// </summary>
    public class DialogBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the info constructor or the AssociatedPanelInfo setter; this class only stores
        /// it.
        /// </summary>
        protected SoftPanelInfo _associatedPanelInfo;
        protected SoftPanel _associatedPanel;
        protected IContainerForm _parentForm;

        protected IDataDictionary _dictionary;

        /// <summary>
        /// Stays null when the front panel cannot be opened; OnClosing checks for that.
        /// </summary>
        protected FrontPanelObject _frontPanel;
        /// <summary>
        /// The container's ProcessFrontPanelInput value as it was at activation, restored on
        /// deactivation.
        /// </summary>
        private bool _fpProcessingInput;
        public DialogBase()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The service lookup runs only outside design mode, so the designer can build the form
            // without the instrument services.
            if (!DesignMode)
            {
                _parentForm = InstrumentServiceProvider.GetService<IContainerForm>() as IContainerForm;
            }
            // Any exception while opening the front panel is swallowed, which leaves _frontPanel
            // null and no knob events; key handling still works.
            try
            {
                _frontPanel = new FrontPanelObject();
                _frontPanel.RpgSpin += OnRpgSpin;
            }
            catch (Exception) //front panel not available, so do nothing
            {}
        }

        /// <summary>
        /// Chains to the default constructor first, so the container lookup and front panel are set
        /// up before the arguments are stored.
        /// </summary>
        public DialogBase(IDataDictionary dict, SoftPanelInfo pnlInfo)
            : this()
        {
            _associatedPanelInfo = pnlInfo;
            _dictionary = dict;
        }

        /// <summary>
        /// Same as the info overload, but keeps the panel itself; the other panel field stays
        /// unset.
        /// </summary>
        public DialogBase(IDataDictionary dict, SoftPanel pnl)
            : this()
        {
            _associatedPanel = pnl;
            _dictionary = dict;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Only an IFormsPresentation container has the flag; any other container is left
            // untouched.
            IContainerForm cf = InstrumentServiceProvider.GetService<IContainerForm>() as IContainerForm;
            if (cf is IFormsPresentation)
            {
                // Saving before clearing lets OnDeactivate restore the earlier value, whether it
                // was true or false.
                _fpProcessingInput = ((IFormsPresentation)cf).ProcessFrontPanelInput;
                ((IFormsPresentation)cf).ProcessFrontPanelInput = false;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            IContainerForm cf = InstrumentServiceProvider.GetService<IContainerForm>() as IContainerForm;
            if (cf is IFormsPresentation)
            {
                ((IFormsPresentation)cf).ProcessFrontPanelInput = _fpProcessingInput;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Releases the front panel before the base class raises the Closing event.
            if (_frontPanel != null)
                _frontPanel.Close();
            base.OnClosing(e);
        }

        /// <summary>
        /// Write-only setter that replaces whatever a constructor stored.
        /// </summary>
        public SoftPanelInfo AssociatedPanelInfo
        {
            set
            {
                _associatedPanelInfo = value;
            }
        }

        public SoftPanel AssociatedPanel
        {
            set
            {
                _associatedPanel = value;
            }
        }

        private void ForwardKeyToParent(Keys keyData)
        {
        }

        /// <summary>
        /// Hook for Ctrl+Shift+F1 to F7, which map to positions 1 to 7; it does nothing in this
        /// class.
        /// </summary>
        protected virtual void ProcessSoftKeys(SoftKeyPosition position)
        {
        }
        protected virtual void ProcessEscapeKey()
        {
        }
        protected virtual void ProcessBackspaceKey()
        {
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Keys match on their full modifier combination, so Ctrl+Shift+R goes to
            // ProcessReturnKey while Ctrl+R falls in the first group.
            switch (keyData)
            {
                // forward these keys to parent
                case Keys.PageUp:
                case Keys.PageDown:
                case (Keys.Control | Keys.L):
                case (Keys.Control | Keys.M):
                case (Keys.Control | Keys.S):
                case (Keys.Control | Keys.Q):
                case (Keys.Control | Keys.R):
                case (Keys.Control | Keys.U):
                case (Keys.Control | Keys.A | Keys.Shift):
                case (Keys.Control | Keys.B | Keys.Shift):
                case (Keys.Control | Keys.C | Keys.Shift):
                case (Keys.Control | Keys.E | Keys.Shift):
                case (Keys.Control | Keys.F | Keys.Shift):
                case (Keys.Control | Keys.L | Keys.Shift):
                case (Keys.Control | Keys.M | Keys.Shift):
                case (Keys.Control | Keys.N | Keys.Shift):
                case (Keys.Control | Keys.O | Keys.Shift):
                case (Keys.Control | Keys.S | Keys.Shift):
                case (Keys.Control | Keys.T | Keys.Shift):
                case (Keys.Control | Keys.V | Keys.Shift):
                case (Keys.Control | Keys.W | Keys.Shift):
                case (Keys.Control | Keys.Y | Keys.Shift):
                case (Keys.Control | Keys.Z | Keys.Shift):
                case (Keys.Control | Keys.Alt | Keys.B):
                case (Keys.Control | Keys.Alt | Keys.C):
                case (Keys.Control | Keys.Alt | Keys.E):
                case (Keys.Control | Keys.Alt | Keys.F):
                case (Keys.Control | Keys.Alt | Keys.K):
                case (Keys.Control | Keys.Alt | Keys.M):
                case (Keys.Control | Keys.Alt | Keys.N):
                case (Keys.Control | Keys.Alt | Keys.P):
                case (Keys.Control | Keys.Alt | Keys.R):
                case (Keys.Control | Keys.Alt | Keys.S):
                case (Keys.Control | Keys.Alt | Keys.T):
                case (Keys.Control | Keys.Alt | Keys.U):
                    {
                        ForwardKeyToParent(keyData);
                        break;
                    }
                // this first function key is actually a shift-and-control function key
                case (Keys.Control | Keys.F1 | Keys.Shift):
                    {
                        ProcessSoftKeys(SoftKeyPosition.Position1);
                        break;
                    }
                case (Keys.Control | Keys.F2 | Keys.Shift):
                    {
                        ProcessSoftKeys(SoftKeyPosition.Position2);
                        break;
                    }
                case (Keys.Control | Keys.F3 | Keys.Shift):
                    {
                        ProcessSoftKeys(SoftKeyPosition.Position3);
                        break;
                    }
                case (Keys.Control | Keys.F4 | Keys.Shift):
                    {
                        ProcessSoftKeys(SoftKeyPosition.Position4);
                        break;
                    }
                case (Keys.Control | Keys.F5 | Keys.Shift):
                    {
                        ProcessSoftKeys(SoftKeyPosition.Position5);
                        break;
                    }
                case (Keys.Control | Keys.F6 | Keys.Shift):
                    {
                        ProcessSoftKeys(SoftKeyPosition.Position6);
                        break;
                    }
                case (Keys.Control | Keys.F7 | Keys.Shift):
                    {
                        ProcessSoftKeys(SoftKeyPosition.Position7);
                        break;
                    }
                // Escape, Backspace, Enter, Up and Down each call a virtual hook that is empty in
                // this class.
                case Keys.Escape:
                    {
                        ProcessEscapeKey();
                        break;
                    }
                case Keys.Back:
                    {
                        ProcessBackspaceKey();
                        break;
                    }
                case Keys.Enter:
                    {
                        ProcessEnterKey();
                        break;
                    }
                case Keys.Up:
                    {
                        ProcessUpKey();
                        break;
                    }
                case Keys.Down:
                    {
                        ProcessDownKey();
                        break;
                    }
                case (Keys.Control | Keys.R | Keys.Shift):
                    {
                        ProcessReturnKey();
                        break;
                    }
            }

            // Base handling runs for every key, handled above or not, so a hook cannot consume a
            // key; Enter and Escape still reach the form's accept and cancel handling.
            return base.ProcessDialogKey(keyData);
        }

        protected virtual void ProcessReturnKey()
        {
        }
        protected virtual void ProcessEnterKey()
        {
        }
        protected virtual void ProcessUpKey()
        {
        }
        protected virtual void ProcessDownKey()
        {
        }

        private void OnRpgSpin(object sender, DataIOInReportEventArgs e)
        {
            // Bytes 4 and 5 of the input report form a little-endian signed 16-bit count: 0x02,
            // 0x00 gives 2, while 0xFE, 0xFF gives 254 plus the shifted high byte cast to Int16
            // (-256), which is -2.
            Int16 rpgCount = e.GetInputReport()[4];
            rpgCount += (Int16)((int)e.GetInputReport()[5] << 8);

            ProcessRpg(rpgCount);
        }

        /// <summary>
        /// Receives the signed knob count, with its sign taken as direction; it does nothing in
        /// this class.
        /// </summary>
        protected virtual void ProcessRpg(int rpgCount)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DialogBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 384);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DialogBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DialogBase";
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components;
    }
}
