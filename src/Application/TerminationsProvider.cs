/*
 * Supplies, for each kind of parameter, the unit terms an entry can end with: the labels to show,
 * the matching unit strings to apply, and a default unit. The overload is chosen by the
 * compile-time type of the argument. Each overload is virtual, so a subclass can change the terms
 * for one parameter kind. displayTerms and actualTerms are parallel arrays: the label at index i
 * stands for the unit string at the same index.
 */
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application {
	public class TerminationsProvider {
		protected IDataDictionary _data;

		public TerminationsProvider() {
		}

		/// <summary>
		/// The data dictionary is kept in _data for subclasses; the overloads shown here depend
		/// only on the parameter type.
		/// </summary>
		public TerminationsProvider(IDataDictionary data) {
			_data = data;
		}

		public virtual void GetTermination(IAmplitudeParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			displayTerms = new string[] { "dBm", "-dBm" };
			actualTerms = new string[] { "dBm", "-dBm" };
			defaultTerm = "dBm";
		}

		public virtual void GetTermination(IRelativeAmplitudeParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			displayTerms = new string[] { "dB" };
			actualTerms = new string[] { "dB" };
			defaultTerm = "dB";
		}

		public virtual void GetTermination(IFrequencyParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			displayTerms = new string[] { "GHz", "MHz", "kHz", "Hz" };
			actualTerms = new string[] { "GHz", "MHz", "kHz", "Hz" };
			defaultTerm = "Hz";
		}

		public virtual void GetTermination(ITimeParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			displayTerms = new string[] { "ks", "s", "ms", "µs", "ns" };
			actualTerms = new string[] { "ks", "s", "ms", "µs", "ns" };
			defaultTerm = "s";
		}

		public virtual void GetTermination(ITimeFreqParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			// Time-or-frequency parameters pick their set from InternalUnit. Frequency gets the Hz
			// family with Hz as the default; any other unit gets the seconds family with s as the
			// default.
			if(obj.InternalUnit == TimeFrequencyUnit.Frequency) {
				displayTerms = new string[] { "GHz", "MHz", "kHz", "Hz" };
				actualTerms = new string[] { "GHz", "MHz", "kHz", "Hz" };
				defaultTerm = "Hz";
				return;
			}
			displayTerms = new string[] { "ks", "s", "ms", "µs", "ns" };
			actualTerms = new string[] { "ks", "s", "ms", "µs", "ns" };
			defaultTerm = "s";
		}

		public virtual void GetTermination(IIntParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			// Plain integers take a single Enter label whose actual unit is empty, so the entry
			// gets no unit; the string and double overloads below do the same.
			displayTerms = new string[] { "Enter" };
			actualTerms = new string[] { "" };
			defaultTerm = "";
		}

		public virtual void GetTermination(IStringParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			displayTerms = new string[] { "Enter" };
			actualTerms = new string[] { "" };
			defaultTerm = "";
		}

		public virtual void GetTermination(IDoubleParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			displayTerms = new string[] { "Enter" };
			actualTerms = new string[] { "" };
			defaultTerm = "";
		}

		public virtual void GetTermination(IMarkerYParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			// Both arrays are null here, so callers must accept null rather than empty term lists.
			displayTerms = null;
			actualTerms = null;
			defaultTerm = "";
		}

		public virtual void GetTermination(RatioToOneParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			displayTerms = new string[] { "Ratio", "dB" };
			// Choosing Ratio applies no unit (the empty string), while dB applies "dB". The
			// default is the empty ratio term.
			actualTerms = new string[] { "", "dB" };
			defaultTerm = "";
		}

		public virtual void GetTermination(IImpedanceParameter obj, out string[] displayTerms, out string[] actualTerms, out string defaultTerm) {
			displayTerms = new string[] { "MΩ", "kΩ", "Ω" };
			actualTerms = new string[] { "MΩ", "kΩ", "Ω" };
			defaultTerm = "Ω";
		}
	}
}
