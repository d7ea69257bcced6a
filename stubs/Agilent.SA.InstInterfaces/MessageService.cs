// Stand-in for the instrument host's message service: keeps the posted messages in memory, raises the IMessageService events and clears the error queue on *CLS (ISAScpiEvents).
using System;
using System.Collections.Generic;
using Agilent.SA.Types;

namespace Agilent.SA.InstInterfaces
{
	public class MessageService : IMessageService, ISAScpiEvents
	{
		private readonly object _lock = new object();
		private readonly List<MessageOrStatusItem> _history = new List<MessageOrStatusItem>();
		private readonly List<MessageOrStatusItem> _messageLine = new List<MessageOrStatusItem>();
		private readonly List<MessageOrStatusItem> _statusLine = new List<MessageOrStatusItem>();

		public event EventHandler MessageLineChanged;
		public event EventHandler StatusLineChanged;
		public event EventHandler ClsEvent;

		public void PostErrorMsg(Enum errorNumber, string message)
		{
			int id = Convert.ToInt32(errorNumber);
			MessageOrStatusItem item = NewItem(id, message, StatusEntryType.Error);
			lock (_lock)
			{
				_history.Add(item);
				_messageLine.Add(item);
			}
			RaiseMessageLine(StatusEntryType.Error, message);
		}

		public void PostAdvisoryMsg(string message)
		{
			MessageOrStatusItem item = NewItem(0, message, StatusEntryType.Info);
			lock (_lock)
			{
				_history.Add(item);
				_messageLine.Add(item);
			}
			RaiseMessageLine(StatusEntryType.Info, message);
		}

		public void ClearAdvisoryMsg(string message)
		{
			MessageOrStatusItem last = null;
			int removed;
			lock (_lock)
			{
				removed = _messageLine.RemoveAll(i => i.Severity != StatusEntryType.Error && i.Message == message);
				if (_messageLine.Count > 0)
					last = _messageLine[_messageLine.Count - 1];
			}
			if (removed > 0)
				RaiseMessageLine(last == null ? StatusEntryType.Info : last.Severity, last == null ? string.Empty : last.Message);
		}

		/// <summary>Puts a message on the status line (the host's status of a running operation).</summary>
		public void PostStatusMsg(StatusEntryType type, string message)
		{
			lock (_lock) _statusLine.Add(NewItem(0, message, type));
			RaiseStatusLine(type, message);
		}

		/// <summary>Takes a status message with this text off the status line; the line shows the one before it, if any.</summary>
		public void ClearStatusMsg(string message)
		{
			MessageOrStatusItem last = null;
			int removed;
			lock (_lock)
			{
				removed = _statusLine.RemoveAll(i => i.Message == message);
				if (_statusLine.Count > 0)
					last = _statusLine[_statusLine.Count - 1];
			}
			if (removed > 0)
				RaiseStatusLine(last == null ? StatusEntryType.Info : last.Severity, last == null ? string.Empty : last.Message);
		}

		/// <summary>SCPI *CLS: empties the error queue and the message line, then raises ClsEvent.</summary>
		public void Cls()
		{
			lock (_lock)
			{
				_history.Clear();
				_messageLine.Clear();
			}
			RaiseMessageLine(StatusEntryType.Info, string.Empty);
			ClsEvent?.Invoke(this, EventArgs.Empty);
		}

		public void GetShowErrorsItems(out object[] items)
		{
			lock (_lock) items = _history.ToArray();
		}

		public void GetStatusLineItems(out object[] items)
		{
			lock (_lock) items = _statusLine.ToArray();
		}

		public int GetMessageLineItemCount()
		{
			lock (_lock) return _messageLine.Count;
		}

		public int GetStatusLineItemCount()
		{
			lock (_lock) return _statusLine.Count;
		}

		private static MessageOrStatusItem NewItem(int id, string message, StatusEntryType severity)
		{
			return new MessageOrStatusItem { Id = id, Message = message, Severity = severity, Time = DateTime.Now.ToString() };
		}

		private void RaiseMessageLine(StatusEntryType type, string message)
		{
			EventHandler handler = MessageLineChanged;
			if (handler != null)
				handler(this, new MessageLineEventArgs { m_type = type, m_messageStr = message });
		}

		private void RaiseStatusLine(StatusEntryType type, string message)
		{
			StatusLineChanged?.Invoke(this, new StatusLineEventArgs { m_type = type, m_statusStr = message });
		}
	}
}
