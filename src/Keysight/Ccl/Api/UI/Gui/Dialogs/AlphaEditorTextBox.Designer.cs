namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public partial class AlphaEditorTextBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (instrumentCommonDialog != null)
                {
                    instrumentCommonDialog.Dispose();
                    instrumentCommonDialog = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Size = new Size(560, 22);
            this.Leave += new System.EventHandler(this.GenericTextEntryControl_Leave);
            this.Enter += new System.EventHandler(this.GenericTextEntryControl_Enter);
            this.HandleCreated += new EventHandler(this.GenericTextEntryControl_HandleCreated);
        }

        private void GenericTextEntryControl_Enter(object sender, System.EventArgs e)
        {
            instrumentCommonDialog.CurrentSoftKeySetup = textEntryMenuSetup;
            instrumentCommonDialog.InstallHook();
            textEntryMenuSetup.Activate();
        }

        private void GenericTextEntryControl_Leave(object sender, System.EventArgs e)
        {
            instrumentCommonDialog.CurrentSoftKeySetup = null;
            instrumentCommonDialog.UninstallHook();
        }

        internal void InsertSpaceCharInternal()
        {
            instrumentCommonDialog.StartSendingKeyStrokes();
            InstrumentCommonDialog.SendVirtualKey(NativeMethodsConstantsVirtualKeys.VK_SPACE);
            instrumentCommonDialog.StopSendingKeyStrokes();
        }

        /// <summary>
        /// Insert a space character into the edit box
        /// needed because the space character has extra clipping
        /// problems in the non-printing glyph
        /// </summary>
        public void InsertSpaceChar()
        {
            InsertSpaceCharInternal();
        }

        private void GenericTextEntryControl_HandleCreated(object sender, System.EventArgs e)
        {
            Form form = this.FindForm();
            if (form != null)
            {
                this.textEntryMenuSetup.CurrentDialogInternal.DialogHandle = form.Handle;
            }
        }
        #endregion
    }
}
