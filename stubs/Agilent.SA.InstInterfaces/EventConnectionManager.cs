// Stand-in for the instrument host's EventConnectionManager (Agilent.SA.InstInterfaces): keeps a list of (source, event, handler) and subscribes or unsubscribes them all at once.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Agilent.SA.InstInterfaces
{
	public partial class EventConnectionManager
	{
		private class Entry
		{
			public object Source;
			public EventInfo Event;
			public Delegate Handler;
			public bool Connected;
		}

		private readonly List<Entry> _entries = new List<Entry>();

		public EventConnectionManager() : this(false)
		{
		}

		/// <param name="connected">true: the manager starts connected, so handlers added are subscribed at once.</param>
		public EventConnectionManager(bool connected)
		{
			IsConnected = connected;
		}

		public bool IsConnected { get; private set; }

		/// <summary>Adds the handler for the source's AfterValueChanged event (a parameter's value change).</summary>
		public void Add(object source, EventHandler handler)
		{
			Add(source, handler, "AfterValueChanged");
		}

		/// <summary>Adds the handler for the named event of the source.</summary>
		public void Add(object source, EventHandler handler, string eventName)
		{
			if (source == null || handler == null)
				return;
			EventInfo evt = FindEvent(source.GetType(), eventName);
			if (evt == null)
				throw new ArgumentException("No event " + eventName + " on " + source.GetType().Name, "eventName");
			Delegate d = evt.EventHandlerType == typeof(EventHandler)
				? handler
				: Delegate.CreateDelegate(evt.EventHandlerType, handler.Target, handler.Method);
			Entry entry = new Entry { Source = source, Event = evt, Handler = d };
			_entries.Add(entry);
			if (IsConnected)
				Connect(entry);
		}

		public void ConnectEvents()
		{
			foreach (Entry entry in _entries)
				Connect(entry);
			IsConnected = true;
		}

		public void DisconnectEvents()
		{
			foreach (Entry entry in _entries)
			{
				if (entry.Connected)
				{
					entry.Event.RemoveEventHandler(entry.Source, entry.Handler);
					entry.Connected = false;
				}
			}
			IsConnected = false;
		}

		/// <summary>Disconnects every handler and forgets them.</summary>
		public void DisconnectClearEvents()
		{
			DisconnectEvents();
			_entries.Clear();
		}

		private static void Connect(Entry entry)
		{
			if (!entry.Connected)
			{
				entry.Event.AddEventHandler(entry.Source, entry.Handler);
				entry.Connected = true;
			}
		}

		private static EventInfo FindEvent(Type type, string name)
		{
			EventInfo evt = type.GetEvent(name);
			if (evt != null)
				return evt;
			foreach (Type iface in type.GetInterfaces())
			{
				evt = iface.GetEvent(name);
				if (evt != null)
					return evt;
			}
			return null;
		}
	}
}
