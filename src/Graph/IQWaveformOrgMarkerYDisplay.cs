namespace Agilent.SA.Graph {
	/// <summary>
	/// Summary description for IQWaveformOrgMarkerYDisplay.
	/// </summary>
	
	public class IQWaveformOrgMarkerYDisplay : YDisplay  {
		/// <summary>
		/// The type adds no behaviour of its own and only gives this readout a distinct type.
		/// </summary>
		public IQWaveformOrgMarkerYDisplay(string title, int x, int y, int wid, int hgt) : base(title, x, y, wid,	hgt) {
		}
	}
}
