// Stand-in for the instrument host's DiagRuntimeCategory (Agilent.SA.InstInterfaces): the category a runtime diagnostics marker (IDiagRuntimeData) is filed under.
namespace Agilent.SA.InstInterfaces
{
	public enum DiagRuntimeCategory
	{
		LocalPerf
	}
}
