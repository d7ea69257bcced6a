// Stand-in for the instrument host's IPrintService (Agilent.SA.InstInterfaces): the instrument's printing (see PrintService).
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
