using System;

namespace Agilent.SA.Application
{
	public partial interface IOneOfNSelectionSoftKeyInfo : Agilent.SA.Application.ISoftKeyInfo, Agilent.SA.Application.IOneOfNSelectionInfo
	{
	}
}
