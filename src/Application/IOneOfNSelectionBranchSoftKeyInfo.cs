using System;
using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Describes a one-of-N selection soft key that also branches to a menu.
	/// </summary>
	public partial interface IOneOfNSelectionBranchSoftKeyInfo : Agilent.SA.Application.IOneOfNSelectionInfo, Agilent.SA.Application.ISoftKeyInfo
	{
		new BranchStyle ButtonStyle { get; set; }
		string IndirectText { get; set; }
		string LabelText1 { get; set; }
		string LabelText2 { get; set; }
		string SupplementalText { get; set; }
		string SupplementalText2 { get; set; }
	}
}
