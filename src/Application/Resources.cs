// The resource catalogs of the application (in src/, as it names the UI's own SaveRecallRegister).
namespace Agilent.SA.Application
{
	/// <summary>
	/// Resources.SaveRecallRegister reaches the strings of SaveRecallRegister.resx.
	/// </summary>
	public static class Resources
	{
		public class SaveRecallRegister : Agilent.SA.Application.SaveRecallRegister
		{
		}
	}
}
