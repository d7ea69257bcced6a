using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.IACUI;
using Agilent.SA.InstInterfaces;
using StandInHost;
using Agilent.SA.Serialize;
using Agilent.SA.Application;
using Keysight.Ccl.Api.UI.Gui.Dialogs;
using Xunit;

namespace UiTests
{
	/// <summary>
	/// The instrument dialogs (src/Keysight/Ccl/Api/UI/Gui/Dialogs). The open and save dialogs are
	/// modal: a timer drives the dialog that comes up (controls by their Win32 dialog ids).
	/// </summary>
	public class DialogsTests : IDisposable
	{
		private const string NameBox = "1148", OkButton = "1", ListBox = "1121";
		private SynchronizationContext m_hostContext;
		private bool m_hosted;
		private readonly string m_dir = Path.Combine(Path.GetTempPath(), "DialogsTests" + Guid.NewGuid().ToString("N"));

		public DialogsTests()
		{
			Directory.CreateDirectory(m_dir);
		}

		public void Dispose()
		{
			if (m_hostContext != null)
				InstrumentServiceProvider.AddService(m_hostContext);
			else if (m_hosted)
				InstrumentServiceProvider.RemoveService<SynchronizationContext>();
			Directory.Delete(m_dir, true);
		}

		/// <summary>
		/// Runs show, which opens modal dialogs; each timer tick runs the next step on the topmost
		/// form that show opened. Steps that close a dialog click through BeginInvoke.
		/// </summary>
		private static T Drive<T>(Func<T> show, params Action<Form>[] steps)
		{
			HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			int next = 0;
			Exception failure = null;
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
			{
				timer.Tick += (s, e) =>
				{
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible);
					if (top == null)
						return;
					try
					{
						if (next >= steps.Length)
							throw new InvalidOperationException("dialog still open after the last step: " + top.Text);
						steps[next++](top);
					}
					catch (Exception ex)
					{
						failure = failure ?? ex;
						top.Close();
					}
				};
				timer.Start();
				T result;
				try { result = show(); }
				catch (Exception ex) when (failure != null) { throw new Xunit.Sdk.XunitException("driving the dialog failed: " + failure + "\nthen: " + ex); }
				if (failure != null)
					throw new Xunit.Sdk.XunitException("driving the dialog failed: " + failure);
				Assert.Equal(steps.Length, next);
				return result;
			}
		}

		private static Control Item(Form form, string id)
		{
			return form.Controls.Find(id, true).Single();
		}

		private static Action<Form> Type(string name)
		{
			return f => { Item(f, NameBox).Text = name; Click(OkButton)(f); };
		}

		private static Action<Form> Click(string id)
		{
			return f => f.BeginInvoke(new Action(() => ((Button)Item(f, id)).PerformClick()));
		}

		/// <summary>A step that answers the message box on top and remembers that it came.</summary>
		private static Action<Form> Answer(string button, List<string> seen)
		{
			return f =>
			{
				seen.Add(f.Text);
				Button b = RunningProgram.All(f).OfType<Button>().First(x => x.Text.Replace("&", "") == button);
				f.BeginInvoke(new Action(b.PerformClick));
			};
		}

		/// <summary>
		/// The stand-in host as Program.Main registers it, with its application loaded; the soft
		/// keys post to this thread until Dispose puts the program's context back.
		/// </summary>
		private void Host()
		{
			if (InstrumentServiceProvider.GetService<IStateManager>() == null)
				StandInHostServices.Register(null).LoadApplication(SpectrumApplication.AppName, null);
			m_hostContext = InstrumentServiceProvider.GetService<SynchronizationContext>();
			m_hosted = true;
			InstrumentServiceProvider.AddService(SynchronizationContext.Current);
		}

		/// <summary>
		/// The save service with the instrument save dialog (SaveCdfUI), on the stand-in host that
		/// Program.Main registers, over a window of its own: in the folder of the last state, OK
		/// on the automatic name it proposes writes that file.
		/// </summary>
		[Fact]
		public void SaveStateThroughSaveDialog_WritesTheAutomaticallyNamedFile()
		{
			string proposed = null;
			using (Form owner = new Form())
			{
				owner.Show();
				Host();
				((IApplication)InstrumentServiceProvider.GetService<IApplicationContainer>().CurrentApplication).LastStatePath = Path.Combine(m_dir, "last.state");
				SaveRecallService service = new SaveRecallService();
				service.ParentControl = owner;
				Assert.True(Drive(() => service.SaveStateToFile(true), f => { proposed = Item(f, NameBox).Text; Click(OkButton)(f); }));
			}
			Assert.Equal(new[] { Path.Combine(m_dir, proposed) }, Directory.GetFiles(m_dir));
		}

		/// <summary>The recall service's open dialog: go to a folder, pick a file in the list.</summary>
		[Fact]
		public void RecallStateThroughOpenDialog_RecallsThePickedFile()
		{
			string picked = Path.Combine(m_dir, "b.state");
			using (Form owner = new Form())
			{
				owner.Show();
				Host();
				IStateManager states = InstrumentServiceProvider.GetService<IStateManager>();
				states.Save(DataContainerType.State, Path.Combine(m_dir, "a.state"), 0);
				states.Save(DataContainerType.State, picked, 0);
				SaveRecallService service = new SaveRecallService();
				service.ParentControl = owner;
				Assert.True(Drive(() => service.RecallStateFromFile(true), f =>
				{
					Item(f, NameBox).Text = m_dir;
					((Button)Item(f, OkButton)).PerformClick(); // opens the folder
					ListView list = (ListView)Item(f, ListBox);
					list.Items.Cast<ListViewItem>().Single(x => x.Text == "b.state").Selected = true;
					Assert.Equal("b.state", Item(f, NameBox).Text);
					Click(OkButton)(f);
				}));
			}
			IApplication app = (IApplication)InstrumentServiceProvider.GetService<IApplicationContainer>().CurrentApplication;
			Assert.Equal(picked, app.LastStatePath);
		}

		/// <summary>
		/// The automatic name: prefix_number.extension, the first number from the start number
		/// whose file does not exist yet (the check joins folder and name with a backslash: on
		/// Linux it needs MONO_IOMAP=all, as the program is run).
		/// </summary>
		[Theory]
		[InlineData("", 0, "FILE_0000.EXT")]
		[InlineData("FILE_0000.EXT FILE_0001.EXT", 0, "FILE_0002.EXT")]
		[InlineData("FILE_0000.EXT", 9999, "FILE_9999.EXT")]
		[InlineData("FILE_9999.EXT FILE_0000.EXT", 9999, "FILE_0001.EXT")]
		public void SaveDialog_ProposesTheFirstFreeAutomaticName(string existing, int start, string proposed)
		{
			foreach (string name in existing.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
				File.WriteAllText(Path.Combine(m_dir, name), "");
			InstrumentSaveFileDialog dialog = new InstrumentSaveFileDialog { InitialDirectory = m_dir, AutoFileNameStartNumber = start };
			string shown = null;
			Assert.Equal(DialogResult.Cancel, Drive(() => dialog.ShowDialog(), f => { shown = Item(f, NameBox).Text; Click("2")(f); }));
			Assert.Equal(proposed, shown);
		}

		/// <summary>The default extension is added to a typed name without one, if AddExtension.</summary>
		[Theory]
		[InlineData("abc", "csv", true, "abc.csv")]
		[InlineData("abc", ".csv", true, "abc.csv")]
		[InlineData("abc.txt", "csv", true, "abc.txt")]
		[InlineData("abc", "csv", false, "abc")]
		[InlineData("abc", "", true, "abc")]
		public void SaveDialog_AddsTheDefaultExtension(string typed, string defaultExt, bool add, string saved)
		{
			InstrumentSaveFileDialog dialog = new InstrumentSaveFileDialog { InitialDirectory = m_dir, DefaultExt = defaultExt, AddExtension = add };
			Assert.Equal(DialogResult.OK, Drive(() => dialog.ShowDialog(), Type(typed)));
			Assert.Equal(Path.Combine(m_dir, saved), dialog.FileName);
		}

		/// <summary>
		/// A missing folder (CheckPathExists), a missing file (CheckFileExists, open) and an existing
		/// file (OverwritePrompt, save) each bring a message box and keep the dialog open.
		/// </summary>
		[Theory]
		[InlineData(false, "nofolder/x.txt")]
		[InlineData(true, "missing.txt")]
		[InlineData(false, "there.txt")]
		public void FileDialogs_RefuseAMissingPathOrFileAndAskBeforeReplacing(bool open, string typed)
		{
			File.WriteAllText(Path.Combine(m_dir, "there.txt"), "");
			InstrumentFileDialog dialog = open ? (InstrumentFileDialog)new InstrumentOpenFileDialog { CheckFileExists = true } : new InstrumentSaveFileDialog();
			dialog.InitialDirectory = m_dir;
			List<string> boxes = new List<string>();
			Func<DialogResult> show = open ? (Func<DialogResult>)((InstrumentOpenFileDialog)dialog).ShowDialog : ((InstrumentSaveFileDialog)dialog).ShowDialog;
			Assert.Equal(DialogResult.Cancel, Drive(show, Type(typed), Answer(typed == "there.txt" ? "No" : "OK", boxes), Click("2")));
			Assert.Single(boxes);
		}

		/// <summary>With the create prompt on too, No to replacing an existing file still keeps the dialog open.</summary>
		[Fact]
		public void SaveDialog_NoToReplacing_KeepsTheFileWithTheCreatePromptOn()
		{
			File.WriteAllText(Path.Combine(m_dir, "there.txt"), "");
			InstrumentSaveFileDialog dialog = new InstrumentSaveFileDialog { InitialDirectory = m_dir, CreatePrompt = true };
			List<string> boxes = new List<string>();
			Assert.Equal(DialogResult.Cancel, Drive(dialog.ShowDialog, Type("there.txt"), Answer("No", boxes), Click("2")));
			Assert.Single(boxes);
		}

		private const int VK_RIGHT = 39, VK_DOWN = 40;

		private static void Press(AlphaEditor editor, int key)
		{
			editor.ProcessKeys(0, key, 0, true, true, new bool[256]);
		}

		/// <summary>
		/// The save dialog's file name layer with the name entry panel's alpha editor, as the save
		/// service joins them: the cursor keys pick a character, Return types it into the name box.
		/// </summary>
		[Fact]
		public void AlphaEditor_TypesTheFileNameIntoTheSaveDialog()
		{
			using (Form owner = new Form())
			{
				Host();
				FileDirectoryNameEntryPanel panel = new FileDirectoryNameEntryPanel();
				owner.Controls.Add(panel);
				owner.Show();
				AlphaEditor editor = panel.AlphaEditor;
				InstrumentSaveFileDialog dialog = new InstrumentSaveFileDialog { InitialDirectory = m_dir };
				dialog.FileNameEntryMenuSetup.AlphaEditor = editor;
				string typed = "";
				Assert.Equal(DialogResult.OK, Drive(() => dialog.ShowDialog(owner), f =>
				{
					TextBox name = (TextBox)Item(f, NameBox);
					name.Text = "";
					name.Focus();
					dialog.CurrentSoftKeySetup = dialog.FileNameEntryMenuSetup;
					foreach (int key in new[] { VK_DOWN, VK_RIGHT, VK_DOWN })
					{
						Press(editor, key);
						typed += editor.SelectedCharacter;
						dialog.FileNameEntryMenuSetup.ProcessKeys(0, 13, 0, true, true, new bool[256]); // Return
					}
					Assert.Equal(typed, name.Text);
				}, Click(OkButton)));
				Assert.Equal(3, typed.Length);
				Assert.Equal(Path.Combine(m_dir, typed), dialog.FileName);
			}
		}

		/// <summary>Each Allow... choice offers exactly its characters (filename punctuation has none of \/:*?"&lt;&gt;|).</summary>
		[Theory]
		[InlineData("Numeric", "0123456789")]
		[InlineData("Alphabetic", "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz")]
		[InlineData("PunctuationFilename", "!#$%&'()+,-.=@[]^_{}~")]
		[InlineData("SpaceCharacter", " ")]
		public void AlphaEditor_OffersOnlyTheAllowedCharacters(string allow, string offered)
		{
			using (Form host = new Form())
			{
				AlphaEditor editor = new AlphaEditor();
				host.Controls.Add(editor);
				host.Show();
				foreach (string style in new[] { "Alphabetic", "Numeric", "Punctuation", "PunctuationFilename", "PunctuationEmail", "SpaceCharacter", "Symbolic", "Navigation" })
					typeof(AlphaEditor).GetProperty("Allow" + style).SetValue(editor, style == allow);
				SortedSet<char> seen = new SortedSet<char>();
				for (int column = 0; column <= editor.NumberColumns; column++, Press(editor, VK_RIGHT))
					for (int row = 0; row < 40; row++, Press(editor, VK_DOWN))
						seen.Add(editor.SelectedCharacter);
				Assert.Equal(offered, new string(seen.ToArray()));
			}
		}

		/// <summary>A soft key as the front panel sends it: Ctrl+Shift+key, down.</summary>
		private static void SoftKey(SoftKeyMenuSetup menu, int key)
		{
			bool[] states = new bool[256];
			states[0x10] = states[0x11] = states[key] = true;
			menu.ProcessKeys(0, key, 0, true, true, states);
		}

		/// <summary>
		/// The save dialog's soft keys with the save service's key numbers: Enter File Name goes to
		/// the name box and its layer, Done comes back, Save Now saves under the automatic name.
		/// </summary>
		[Fact]
		public void SaveDialogSoftKeys_EnterNameDoneAndSaveNow()
		{
			InstrumentSaveFileDialog dialog = new InstrumentSaveFileDialog { InitialDirectory = m_dir };
			SaveFileDialogMainSoftKeyMenuSetup main = dialog.MainMenuSetup;
			main.SaveNowKey = 112;
			main.EnterFileNameKey = 114;
			dialog.FileNameEntryMenuSetup.DoneKey = 118;
			Assert.Equal(DialogResult.OK, Drive(() => dialog.ShowDialog(), f =>
			{
				SoftKey(main, 114);
				Assert.Same(dialog.FileNameEntryMenuSetup, dialog.CurrentSoftKeySetup);
				Assert.True(Item(f, NameBox).Focused);
				SoftKey(dialog.FileNameEntryMenuSetup, 118);
				Assert.Same(main, dialog.CurrentSoftKeySetup);
				SoftKey(main, 112);
			}));
			Assert.Equal(Path.Combine(m_dir, "FILE_0000.EXT"), dialog.FileName);
		}

		/// <summary>The open dialog's Open Now key: on a selected folder it goes in, on a file it opens it.</summary>
		[Fact]
		public void OpenDialogSoftKeys_OpenNowEntersTheFolderThenOpensTheFile()
		{
			string sub = Directory.CreateDirectory(Path.Combine(m_dir, "sub")).FullName;
			File.WriteAllText(Path.Combine(sub, "c.txt"), "");
			InstrumentOpenFileDialog dialog = new InstrumentOpenFileDialog { InitialDirectory = m_dir, CheckFileExists = true };
			dialog.MainMenuSetup.OpenNowKey = 112;
			Assert.Equal(DialogResult.OK, Drive(() => dialog.ShowDialog(), f =>
			{
				ListView list = (ListView)Item(f, ListBox);
				list.Items.Cast<ListViewItem>().Single(x => x.Text == "sub").Selected = true;
				SoftKey(dialog.MainMenuSetup, 112);
				Assert.Equal(sub, Item(f, "1137").Text);
				list.Items.Cast<ListViewItem>().Single(x => x.Text == "c.txt").Selected = true;
				SoftKey(dialog.MainMenuSetup, 112);
			}));
			Assert.Equal(Path.Combine(sub, "c.txt"), dialog.FileName);
		}

		/// <summary>
		/// The print dialog (the WinForms one where comdlg32 is missing): the page range picked
		/// comes back in the caller's printer settings. Needs the stand-in printer (README).
		/// </summary>
		[Fact]
		public void PrintDialog_ThePickedPageRangeReachesTheCaller()
		{
			InstrumentPrintDialog dialog = new InstrumentPrintDialog();
			Assert.Equal(DialogResult.OK, Drive(() => dialog.ShowDialog(), f =>
			{
				GroupBox range = RunningProgram.All(f).OfType<GroupBox>().Single(g => g.Text == "Print range");
				range.Controls.OfType<RadioButton>().Single(r => r.Text == "Pa&ges").Checked = true;
				TextBox[] pages = range.Controls.OfType<TextBox>().ToArray();
				pages[0].Text = "2";
				pages[1].Text = "3";
				Answer("OK", new List<string>())(f);
			}));
			PrinterSettings settings = dialog.PrinterSettings;
			Assert.Equal(PrintRange.SomePages, settings.PrintRange);
			Assert.Equal(new[] { 2, 3 }, new[] { settings.FromPage, settings.ToPage });
		}

		/// <summary>
		/// Page setup through its soft keys: Margins, Left, a number typed, Back. OK hands the page
		/// settings back to the caller, Cancel leaves them. (The Orientation key needs user32 under
		/// Mono: README.)
		/// </summary>
		[Theory]
		[InlineData("1", true)]
		[InlineData("2", false)]
		public void PageSetupSoftKeys_MarginsChangeThePageSettings(string button, bool changed)
		{
			Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "needs the stand-in printer (README)");
			InstrumentPageSetupDialog dialog = new InstrumentPageSetupDialog();
			PageSetupDialogMainSoftKeyMenuSetup main = dialog.MainMenuSetup;
			main.MarginsKey = 113;
			dialog.MarginsMenuSetup.LeftKey = 114;
			dialog.MarginsMenuSetup.BackKey = 118;
			Assert.Equal(changed ? DialogResult.OK : DialogResult.Cancel, Drive(() => dialog.ShowDialog(), f =>
			{
				SoftKey(main, 113);
				SoftKey(dialog.MarginsMenuSetup, 114);
				InstrumentCommonDialog.SendUnicodeCharacter('2');
				SoftKey(dialog.MarginsMenuSetup, 118);
				Assert.Same(main, dialog.CurrentSoftKeySetup);
				Click(button)(f);
			}));
			PageSettings page = dialog.PrinterSettings.DefaultPageSettings;
			Assert.Equal(changed ? 200 : 100, page.Margins.Left);
			Assert.Equal(100, page.Margins.Top);
		}
	}
}
