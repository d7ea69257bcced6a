// Stand-in for the instrument host's message service: keeps the posted messages in memory and raises the IMessageService events.
using System;
using System.Collections.Generic;
using Agilent.SA.Types;

namespace Agilent.SA.InstInterfaces
{
	public class MessageService : IMessageService
	{
		private readonly object _lock = new object();
		private readonly List<MessageOrStatusItem> _history = new List<MessageOrStatusItem>();
		private readonly List<MessageOrStatusItem> _messageLine = new List<MessageOrStatusItem>();
		private readonly List<MessageOrStatusItem> _statusLine = new List<MessageOrStatusItem>();

		public event EventHandler MessageLineChanged;
		public event EventHandler StatusLineChanged;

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
	}
}
