// Stand-in for the instrument host's ISaveRecallService (Agilent.SA.InstInterfaces): saving and recalling states, data, sequences and screen images (implemented in src by SaveRecallServiceBase).
using System;
using Agilent.SA.Serialize;

namespace Agilent.SA.InstInterfaces
{
	public partial interface ISaveRecallService
	{
		/// <summary>Where the screen image taken when the Save menu opens is kept.</summary>
		string ScreenImageTempFilePath { get; }
		/// <summary>The file chosen in the last ShowImportDataFromFileDialog.</summary>
		string GetSelectedFileName { get; }

		bool SaveStateToFile(bool state);
		bool SaveAsStateToFile(bool state);
		bool RecallStateFromFile(bool state);
		bool SaveStateToRegister(int register, string suffix);
		bool RecallStateFromRegister(int register, string suffix);
		/// <summary>When the register was saved; DateTime.MinValue if it never was.</summary>
		DateTime GetRegisterSavedDateTime(int register, string suffix);

		bool ExportDataToFile(DataContainerType dataType, int index);
		bool ExportAsDataToFile(DataContainerType dataType, int index);
		bool ImportDataFromFile(DataContainerType dataType, int index);
		bool ShowImportDataFromFileDialog(DataContainerType dataType, string filter);
		bool ExportSequenceToFile(bool hasSource, bool hasAnalyzer);
		bool ImportSequenceFromFile(bool hasSource, bool hasAnalyzer);

		bool SaveScreenImageToFile();
		bool SaveAsScreenImageToFile();
		bool DoSaveScreenImageToFile(ref string fileName, bool overwrite, bool showFloppy);
	}
}
