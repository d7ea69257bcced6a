using System;

namespace Agilent.SA.Application
{
	public partial interface IOneOfNSelectionBranchSoftKeyInfo : Agilent.SA.Application.IOneOfNSelectionInfo, Agilent.SA.Application.ISoftKeyInfo
	{
	}
}
