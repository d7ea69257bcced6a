// Stand-in for the instrument host's ISavePresentation (Agilent.SA.InstInterfaces): the save file dialog the save/recall service drives.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface ISavePresentation
	{
		string FileName { get; set; }
		string Filter { get; set; }
		int FilterIndex { get; set; }
		string DefaultExt { get; set; }
		string InitialDirectory { get; set; }
		bool RestoreDirectory { get; set; }
		SaveRecallDialogResult ShowSaveDialog();
	}
}
