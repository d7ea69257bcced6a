// Stand-in for the instrument host's SaveRecallDialogResult (Agilent.SA.InstInterfaces): how a save or recall file dialog was closed.
using System;

namespace Agilent.SA.InstInterfaces
{
	public enum SaveRecallDialogResult
	{
		OK,
		Ok = OK,
		Cancel,
	}
}
