using System;

namespace Agilent.SA.AppCommon.SoftKeys
{
	/// <summary>
	/// Soft key function of the UI; the files only name it (as a using alias) and call no members.
	/// </summary>
	public partial class UIFunction
	{
	}
}
