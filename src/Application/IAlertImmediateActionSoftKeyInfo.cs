using System;

namespace Agilent.SA.Application
{
	public partial interface IAlertImmediateActionSoftKeyInfo : Agilent.SA.Application.ISoftKeyInfo
	{
	}
}
