using System;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Describes an immediate action soft key that shows a message box first.
	/// </summary>
	public partial interface IAlertImmediateActionSoftKeyInfo : Agilent.SA.Application.ISoftKeyInfo, IImmediateActionSoftKeyInfo, IAlertKeyInfo
	{
	}
}
