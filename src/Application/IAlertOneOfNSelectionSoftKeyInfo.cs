using System;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Describes a one-of-N selection soft key that shows a message box first.
	/// </summary>
	public partial interface IAlertOneOfNSelectionSoftKeyInfo : IOneOfNSelectionSoftKeyInfo, IAlertKeyInfo
	{
	}
}
