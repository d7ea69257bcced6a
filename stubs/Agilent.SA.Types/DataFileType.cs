// Stand-in for the instrument host's DataFileType (Agilent.SA.Types): the file types of a correction export or import; the import panel names them differently.
using System;

namespace Agilent.SA.Types
{
	public enum DataFileType
	{
		RAW,
		MP_AMPCOR,
		CORRECTION_FILE_TYPE = RAW,
		CORRECTION_FILE_TYPE_MPADAPTER = MP_AMPCOR,
	}
}
