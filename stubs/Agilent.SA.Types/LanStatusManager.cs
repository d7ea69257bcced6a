// Stand-in for the instrument host's LanStatusManager (Agilent.SA.Types): the LAN status and who is told when it changes.
using System;

namespace Agilent.SA.Types
{
	public static partial class LanStatusManager
	{
		private static readonly object s_lock = new object();
		private static Action s_notify;
		private static LanStatus s_status = LanStatus.Off;

		/// <summary>The LAN status; setting a new value calls every subscriber.</summary>
		public static LanStatus CurrentLanStatus
		{
			get { lock (s_lock) return s_status; }
			set
			{
				Action notify;
				lock (s_lock)
				{
					if (s_status == value)
						return;
					s_status = value;
					notify = s_notify;
				}
				if (notify != null)
					notify();
			}
		}

		public static void AddLanStatusNotifications(Action callback)
		{
			lock (s_lock) s_notify += callback;
		}

		public static void RemoveLanStatusNotifications(Action callback)
		{
			lock (s_lock) s_notify -= callback;
		}
	}
}
