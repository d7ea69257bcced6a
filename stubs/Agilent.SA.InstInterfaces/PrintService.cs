// Stand-in for the instrument host's print service. There is no printer: printing goes nowhere. A document is still laid out
// page by page (so its PrintPage handlers run) into memory and then dropped.
using System;
using System.Drawing.Printing;

namespace Agilent.SA.InstInterfaces
{
	public class PrintService : IPrintService
	{
		/// <summary>No printer to set up: does nothing.</summary>
		public void PageSetup()
		{
		}

		/// <summary>No printer to choose and nothing of the screen is printed: does nothing.</summary>
		public void PrintWithDialog()
		{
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
