/*
 * Shows a read-only text log in a fixed-border dialog with no control box, and lets callers append
 * to it, replace it, clear it, show it, hide it and close it. Each public action puts its control
 * work in a MethodInvoker and passes it to SafeBeginInvoke instead of touching the controls
 * directly. If the constructor is given an owner form, DoShow uses it as the modal dialog's owner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.WindowsAPI;
using Agilent.SA.Utils;

namespace Agilent.SA.Forms
{
    public class MessageBoard : Form
    {
        /// <summary>
        /// AppendMessage and ShowMessage share this lock, so their calls to SafeBeginInvoke are
        /// made one at a time. Clear, DoShow, DoHide and DoClose do not take it.
        /// </summary>
        private readonly object _syncObj = new object();

        private System.Windows.Forms.RichTextBox _richText;

        /// <summary>
        /// DoShow passes this owner to ShowDialog. It stays null with the parameterless
        /// constructor, and then the dialog is shown without an owner.
        /// </summary>
        private Form _parent;
        private System.ComponentModel.Container components = null;

        public MessageBoard()
        {
            InitializeComponent();
        }

        public MessageBoard(Form owner)
        {
            InitializeComponent();
            _parent = owner;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBoard));
            this._richText = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // _richText
            // 
            this._richText.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this._richText, "_richText");
            this._richText.ForeColor = System.Drawing.Color.White;
            this._richText.Name = "_richText";
            this._richText.ReadOnly = true;
            // 
            // MessageBoard
            //
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this._richText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoard";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Appends a message to the end of the message board. A new line is added to end of the message.
        /// </summary>
        public void AppendMessage(string message)
        {
            lock (_syncObj)
            {
                this.SafeBeginInvoke(
                    new MethodInvoker(delegate
                    {
                        // Appending moves the caret to the end, so ScrollToCaret brings the new
                        // line into view. Update then repaints the box at once instead of waiting
                        // for the next paint message.
                        _richText.AppendText(message + Environment.NewLine);
                        _richText.ScrollToCaret();
                        _richText.Update();
                        // WM_VSCROLL with SB_BOTTOM is the standard Win32 request to scroll the
                        // vertical bar to its end, a second step after ScrollToCaret that keeps
                        // the last line in view.
                        WinUser32.SendMessageA(_richText.Handle, WinUser32.WM_VSCROLL, (IntPtr)WinUser32.SB_BOTTOM, IntPtr.Zero);
                    }));
            }
        }

        /// <summary>
        /// Clear and shows a message in the message board. A new line is added to end of the message.
        /// </summary>
        public void ShowMessage(string message)
        {
            lock (_syncObj)
            {
                this.SafeBeginInvoke(
                    new MethodInvoker(delegate
                    {
                        // Clearing first leaves the box holding only this message and its trailing
                        // newline, unlike AppendMessage, which keeps earlier text.
                        _richText.Clear();
                        _richText.AppendText(message + Environment.NewLine);
                        _richText.Update();
                        WinUser32.SendMessageA(_richText.Handle, WinUser32.WM_VSCROLL, (IntPtr)WinUser32.SB_BOTTOM, IntPtr.Zero);
                    }));
            }
        }

        /// <summary>
        /// Clear the contents.
        /// </summary>
        public void Clear()
        {
            this.SafeBeginInvoke(
                new MethodInvoker(delegate
                {
                    _richText.Clear();
                }));
        }

        public RichTextBox ContentControl
        {
            get { return _richText; }
        }

        public void DoShow()
        {
            this.SafeBeginInvoke(
                new MethodInvoker(delegate
                {
                    // ShowDialog is modal, so the delegate does not return until the dialog
                    // closes. The owner overload is chosen only when one was supplied.
                    if (_parent != null)
                    {
                        this.ShowDialog(_parent);
                    }
                    else
                    {
                        this.ShowDialog();
                    }
                }));
        }

        public void DoHide()
        {
            this.SafeBeginInvoke(
                new MethodInvoker(delegate
                {
                    this.Hide();
                }));
        }

        public void DoClose()
        {
            this.SafeBeginInvoke(
                new MethodInvoker(delegate
                {
                    this.Hide();
                    this.Close();
                }));
        }
    }
}
