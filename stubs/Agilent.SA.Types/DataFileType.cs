// Stand-in for the instrument host's DataFileType (Agilent.SA.Types): the file types of the save and recall panels (corrections, sequences); the correction import panel names them differently.
using System;

namespace Agilent.SA.Types
{
	public enum DataFileType
	{
		RAW,
		MP_AMPCOR,
		Sequence,
		CORRECTION_FILE_TYPE = RAW,
		CORRECTION_FILE_TYPE_MPADAPTER = MP_AMPCOR,
	}
}
