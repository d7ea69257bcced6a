/*
 * Event data passing one SoftPanelInfo, fixed at construction, to handlers through a read-only
 * property.
 */
using System;

namespace Agilent.SA.Application
{
	public class PanelInfoCreatedEventArgs : System.EventArgs
	{
		private SoftPanelInfo _spInfo;

		public PanelInfoCreatedEventArgs(SoftPanelInfo spInfo)
		{
			_spInfo = spInfo;
		}

		public SoftPanelInfo SoftPanelInfo
		{
			get { return _spInfo;}
		}
	}
}
