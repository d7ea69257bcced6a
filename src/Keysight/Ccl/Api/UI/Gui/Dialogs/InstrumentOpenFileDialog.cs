namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.IO;
	using System.Drawing.Design;

	/// <summary>
	/// File Open Bucket
	/// </summary>
	[DesignerCategory("")]
	public sealed class InstrumentOpenFileDialog : InstrumentFileDialog
	{
		private OpenFileDialogMainSoftKeyMenuSetup openFileDialogMainSoftkeyMenuSetup = new OpenFileDialogMainSoftKeyMenuSetup();
		public InstrumentOpenFileDialog()
		{
			mainMenuSetup = openFileDialogMainSoftkeyMenuSetup;
		}

		[Browsable(false)]
		internal OpenFileDialogMainSoftKeyMenuSetup MainMenuSetupInternal
		{
			get { return mainMenuSetup as OpenFileDialogMainSoftKeyMenuSetup; }
		}

		[Browsable(false)]
		public OpenFileDialogMainSoftKeyMenuSetup MainMenuSetup
		{
			get { return MainMenuSetupInternal; }
		}

		internal override IntPtr DialogHookFunction(IntPtr hdlg, int uiMsg, int wParam, int lParam)
		{
			// The Message made here is discarded; only the base hook handles the message.
			Message.Create(hdlg, uiMsg, new IntPtr(wParam), new IntPtr(lParam) );
			base.DialogHookFunction(hdlg, uiMsg, wParam, lParam);
			return IntPtr.Zero;
		}

		internal DialogResult ShowDialogInternal(IWin32Window owner)
		{
			// Without a usable owner handle it falls back to the default owner window. This
			// recurses only once provided that default has a non-zero handle.
			if (owner == null || owner.Handle == IntPtr.Zero )
				return ShowDialogInternal();

			CommonFileDialogPrep(owner);

			// Reassigns the same object through the typed getter; the main menu stays the
			// open-dialog setup.
			mainMenuSetup = MainMenuSetupInternal;
			int result = NativeMethods.GetOpenFileName(ref m_openFileNameStruct);
			if (result != 0)
			{
				// The native call writes the chosen path into the buffer; the marshalled string
				// ends at the first NUL, so the padding is removed.
				FileNameInternal = m_openFileNameStruct.LpstrFile;
				return DialogResult.OK;
			}
			else
			{
				return DialogResult.Cancel;
			}
		}
		
		/// <summary>
		/// Shows the file open dialog, re-enables all windows active when dialog is created,
		/// Includes the owner window
		/// </summary>
		/// <returns>DialogResult.OK or Cancel depending on what button the user chose</returns>
		public DialogResult ShowDialog(IWin32Window owner)
		{
			return ShowDialogInternal(owner);
		}

		internal DialogResult ShowDialogInternal()
		{
			// Get active window so we can make re-enable activation before returning
			return ShowDialogInternal( GetDefaultOwnerWindow() );
		}

		/// <summary>
		/// Shows the file open dialog, re-enables all windows active when dialog is created
		/// </summary>
		/// <returns>DialogResult.OK or Cancel depending on what button the user chose</returns>
		public DialogResult ShowDialog()
		{
			return ShowDialogInternal();
		}
	}
}
