using System;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Describes a green soft key that shows a message box first.
	/// </summary>
	public partial interface IAlertGreenSoftKeyInfo : IGreenSoftKeyInfo, IAlertKeyInfo
	{
	}
}
