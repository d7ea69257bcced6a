// Stand-in for the instrument host's print service. Page setup and print open the program's instrument dialogs (Program.Main
// hands them in); print sends the screen image to the chosen printer (the stand-in CUPS printer prints to /dev/null). A
// document is laid out page by page (so its PrintPage handlers run) into memory and then dropped.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Agilent.SA.InstInterfaces
{
	public class PrintService : IPrintService
	{
		private readonly Func<PrinterSettings, bool> m_pageSetupDialog;
		private readonly Func<PrinterSettings, bool> m_printDialog;
		/// <summary>The printer and page settings that page setup and print change and the screen image is printed with.</summary>
		private readonly PrinterSettings m_settings = new PrinterSettings();

		/// <param name="pageSetupDialog">Shows the page setup dialog on the settings; true on OK.</param>
		/// <param name="printDialog">Shows the print dialog on the settings; true on OK.</param>
		public PrintService(Func<PrinterSettings, bool> pageSetupDialog, Func<PrinterSettings, bool> printDialog)
		{
			m_pageSetupDialog = pageSetupDialog;
			m_printDialog = printDialog;
		}

		/// <summary>Opens the page setup dialog; what it sets is kept for the next print.</summary>
		public void PageSetup()
		{
			if (m_pageSetupDialog != null)
				m_pageSetupDialog(m_settings);
		}

		/// <summary>Opens the print dialog and, on OK, prints the image of the main window on the chosen printer, fitted into the margins.</summary>
		public void PrintWithDialog()
		{
			IFormsPresentation window = InstrumentServiceProvider.GetService<IContainerForm>() as IFormsPresentation;
			if (m_printDialog == null || window == null || !m_printDialog(m_settings))
				return;
			using (MemoryStream stream = new MemoryStream())
			{
				Exception failure = window.SaveScreenImage(stream);
				if (failure != null)
					throw failure;
				using (Image image = Image.FromStream(stream))
				using (PrintDocument document = new PrintDocument())
				{
					document.DocumentName = "Screen image";
					document.PrinterSettings = m_settings;
					document.DefaultPageSettings = m_settings.DefaultPageSettings;
					document.PrintPage += (sender, e) =>
					{
						Rectangle bounds = e.MarginBounds;
						float scale = Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height);
						e.Graphics.DrawImage(image, bounds.X, bounds.Y, image.Width * scale, image.Height * scale);
					};
					document.Print();
				}
			}
		}

		/// <summary>Lays the pages out into memory and drops them (nothing at all where no printer driver is installed).</summary>
		public void PrintDocument(PrintDocument document)
		{
			if (document == null)
				return;
			document.PrintController = new PreviewPrintController();
			try
			{
				document.Print();
			}
			catch (InvalidPrinterException)
			{
				// Without any printer installed the pages cannot even be laid out.
			}
		}
	}
}
