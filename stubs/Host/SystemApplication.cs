// Stand-in for the instrument host's system application (StandInHost): the instrument's identity, its register names and its LISN control lines, on the system dictionary.
using System;
using Agilent.SA.InstInterfaces;
using Keysight.SA.InstConfInterfaces;

namespace StandInHost
{
	public class SystemApplication : ISystemApplication
	{
		private readonly SystemDataService m_system;
		private readonly bool[] m_lisnLines = new bool[4];

		public SystemApplication(SystemDataService system)
		{
			m_system = system;
			EditedRegister = -1;
		}

		public IDataDictionary DataDictionary { get { return m_system.DataDictionary; } }

		public string Model { get { return "Stand-in Analyzer"; } }
		public string SerialNumber { get { return ""; } }
		public bool UsesSerialNumber { get { return false; } }
		public string FirmwareLevel { get { return "0.0"; } }
		public string ProcessConfigDisplayName { get { return "Front Panel UI"; } }
		public ProductFamilyEnum ProductFamily { get { return default(ProductFamilyEnum); } }
		public bool IsFacelessInstrument { get { return false; } }
		public bool LxiCompliant { get { return false; } }

		/// <summary>Index of the register whose name is being edited, or -1.</summary>
		public int EditedRegister { get; private set; }

		/// <summary>Times the register names were reread.</summary>
		public int RegisterNameRefreshes { get; private set; }

		public void RefreshRegisterNames(bool fromFiles)
		{
			RegisterNameRefreshes++;
		}

		public void StartRegisterNameEdit(int index)
		{
			EditedRegister = index;
		}

		public void CompleteRegisterNameEdit(int index)
		{
			if (EditedRegister == index) EditedRegister = -1;
		}

		/// <summary>The stand-in has no LISN; it keeps the line states.</summary>
		public void WriteToLISN(bool on, int line)
		{
			if (line >= 0 && line < m_lisnLines.Length) m_lisnLines[line] = on;
		}
	}
}
