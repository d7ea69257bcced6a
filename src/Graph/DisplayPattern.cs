/*
 * Selects a graph display pattern; members are implicitly numbered 0 to 3.
 */
namespace Agilent.SA.Graph
{
	public enum DisplayPattern
	{
		UplinkLte,
		DownlinkLte,
		UplinkNbIot,
		DSRS
	}
}
