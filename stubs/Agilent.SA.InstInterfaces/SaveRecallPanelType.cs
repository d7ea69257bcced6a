// Stand-in for the instrument host's SaveRecallPanelType (Agilent.SA.InstInterfaces): which of an application's registered data panels is meant.
using System;

namespace Agilent.SA.InstInterfaces
{
	public enum SaveRecallPanelType
	{
		Export,
		Import,
		/// <summary>The export (save data) panel.</summary>
		ExportData = Export,
		/// <summary>The import (recall data) panel.</summary>
		ImportPanel = Import,
		/// <summary>The import panel reached from the Recall Data menu.</summary>
		ExportImport = Import,
	}
}
