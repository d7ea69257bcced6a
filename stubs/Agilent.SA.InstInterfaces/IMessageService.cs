// Stand-in for the instrument host's IMessageService (Agilent.SA.InstInterfaces): the message line, status line and error history the UI shows.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IMessageService
	{
		/// <summary>Raised with a MessageLineEventArgs when the message line changes.</summary>
		event EventHandler MessageLineChanged;
		/// <summary>Raised with a StatusLineEventArgs when the status line changes.</summary>
		event EventHandler StatusLineChanged;

		/// <summary>Posts an error under its SCPI error number (any enum holding the number).</summary>
		void PostErrorMsg(Enum errorNumber, string message);
		void PostAdvisoryMsg(string message);
		/// <summary>Takes an advisory message with this text off the message line.</summary>
		void ClearAdvisoryMsg(string message);
		/// <summary>Empties the error queue and the message line (as SCPI *CLS), then raises ClsEvent.</summary>
		void Cls();

		/// <summary>The error history, oldest first (MessageOrStatusItem objects).</summary>
		void GetShowErrorsItems(out object[] items);
		/// <summary>The status line items, oldest first (MessageOrStatusItem objects).</summary>
		void GetStatusLineItems(out object[] items);
		int GetMessageLineItemCount();
		int GetStatusLineItemCount();
	}
}
