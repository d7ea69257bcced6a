// Stand-in for the instrument host's IPrintService (Agilent.SA.InstInterfaces): the instrument's printing. The stand-in host has no
// printer: printing goes nowhere (see PrintService).
using System;
using System.Drawing.Printing;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IPrintService
	{
		void PageSetup();
		void PrintWithDialog();
		void PrintDocument(PrintDocument document);
	}
}
