// Stand-in for the instrument host's IRecallPresentation (Agilent.SA.InstInterfaces): the open file dialog the save/recall service drives.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IRecallPresentation
	{
		string FileName { get; set; }
		string Filter { get; set; }
		int FilterIndex { get; set; }
		string InitialDirectory { get; set; }
		bool CheckFileExists { get; set; }
		bool CheckPathExists { get; set; }
		SaveRecallDialogResult ShowOpenDialog();
	}
}
