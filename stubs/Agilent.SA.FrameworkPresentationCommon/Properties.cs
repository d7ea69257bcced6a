// Stand-in for the instrument host's Properties (Agilent.SA.FrameworkPresentationCommon); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.FrameworkPresentationCommon
{
	public partial class Properties
	{
	}
}
