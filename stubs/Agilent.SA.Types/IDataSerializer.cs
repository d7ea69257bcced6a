// Stand-in for the instrument host's IDataSerializer (Agilent.SA.Types): what the save/recall dialogs know of a data type's file format.
using System;

namespace Agilent.SA.Types
{
	public partial interface IDataSerializer
	{
		string FileNameFilter { get; }
		string FileExtension { get; }
		/// <summary>Where an export goes by default.</summary>
		string AutoFileDirectory { get; }
		/// <summary>Where an import looks first.</summary>
		string FolderDirectory { get; }
		int FilterIndex { get; set; }
		string LastFilePath { get; set; }
	}
}
