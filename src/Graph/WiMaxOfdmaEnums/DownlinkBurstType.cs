/*
 * Downlink burst kinds numbered 0 to 2, with Unknown as 99.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
	public enum DownlinkBurstType   
	{
		Normal = 0,
		FCH = 1,
		DLMAP = 2,
		Unknown = 99
	}
}
