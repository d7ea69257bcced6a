/*
 * Data modulation formats; values 0, 2, 4 skip numbers, Unknown is 99.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
	public enum DataModFmt
	{
		QAM16 = 0,
		QAM64 = 2,
		QPSK = 4,
		Unknown = 99
	}
}
