// Stand-in for the instrument host's ISystemApplication (Agilent.SA.InstInterfaces): the instrument itself: identity, system settings and register names.
using System;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.InstInterfaces
{
	public partial interface ISystemApplication
	{
		IDataDictionary DataDictionary { get; }

		string Model { get; }
		string SerialNumber { get; }
		bool UsesSerialNumber { get; }
		string FirmwareLevel { get; }
		string ProcessConfigDisplayName { get; }
		ProductFamilyEnum ProductFamily { get; }
		bool IsFacelessInstrument { get; }
		bool LxiCompliant { get; }

		/// <summary>Rereads the state register names (from the files when fromFiles is true).</summary>
		void RefreshRegisterNames(bool fromFiles);
		void StartRegisterNameEdit(int index);
		void CompleteRegisterNameEdit(int index);

		/// <summary>Switches a line of the LISN control port.</summary>
		void WriteToLISN(bool on, int line);
	}
}
