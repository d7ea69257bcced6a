/*
 * Downlink STC matrix choice, A, B or C numbered 0 to 2.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
	public enum DownlinkStcMatrix
	{
		MatrixA = 0,
		MatrixB = 1,
		MatrixC = 2
	}
}
