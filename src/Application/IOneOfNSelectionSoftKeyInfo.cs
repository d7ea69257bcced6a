using System;
using Agilent.SA.AppCommon;
using Keysight.Ccl.Api;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Describes a one-of-N selection soft key (built as an immediate action key).
	/// </summary>
	public partial interface IOneOfNSelectionSoftKeyInfo : Agilent.SA.Application.ISoftKeyInfo, Agilent.SA.Application.IOneOfNSelectionInfo
	{
		new ImmediateActionStyle ButtonStyle { get; set; }
		string LabelText1 { get; set; }
		string LabelText2 { get; set; }
		string LabelText3 { get; set; }
		string SupplementalText { get; set; }
		string SupplementalText2 { get; set; }
		void SetDisabledMessage(ScpiStatusNumber sn, string msg);
	}
}
