// Stand-in for the instrument host's system data service (StandInHost): the system-wide settings (display, themes, input, reference, alignment).
using System;
using System.Collections;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace StandInHost
{
	public class SystemDataService : ISystemDataService
	{
		private readonly ParameterDictionary m_data = new ParameterDictionary();

		public SystemDataService()
		{
			m_data.Add(new BooleanParameter("DisplayEnable", "Display Enable", true));
			m_data.Add(new BooleanParameter("SystemAnnotations", "System Annotation", true));
			m_data.Add(new BooleanParameter("KeyboardLockout", "Keyboard Lock", false));
			m_data.Add(new TextParameter("Locale", "Language", "en-US"));
			m_data.Add(new UiThemeParameter("Themes", "Display Theme", default(Themes)));
			m_data.Add(new UiThemeParameter("ScreenImageTheme", "Screen Image Theme", default(Themes)));
			m_data.Add(new EnumParameter<SignalInput>("Input Port", "Input"));
			m_data.Add(new EnumParameter<RFSignalInput>("RF Signal Input", "RF Signal Input"));
			m_data.Add(new EnumParameter<RfInputPort>("RF Input Port", "RF Input Port"));
			m_data.Add(new EnumParameter<BbiqSignalInput>("BBIQ SignalInput", "I/Q Path"));
			m_data.Add(new EnumParameter<InputCoupling>("Input Coupling", "RF Coupling"));
			m_data.Add(new EnumParameter<InputImpedance>("InputZCorrection", "Input Z Correction"));
			m_data.Add(new EnumParameter<ReferenceOscillatorUI>("ReferenceOscillatorUI", "Freq Ref Input"));
			m_data.Add(new EnumParameter<AutoAlignMode>("Auto Align Mode", "Auto Align"));
			m_data.Add(new EnumParameter<AutoAlignType>("Auto Align Type", "Auto Align Type"));
			m_data["PlatformDatabase"] = new Hashtable();
			SystemParameters.Add(m_data);
		}

		public IDataDictionary DataDictionary { get { return m_data; } }

		/// <summary>The dictionary, for the system application and the state manager.</summary>
		public ParameterDictionary Data { get { return m_data; } }

		public IDataObject this[string name] { get { return m_data[name] as IDataObject; } }
	}
}
