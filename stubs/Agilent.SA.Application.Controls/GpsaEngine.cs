// Stand-in for the instrument host's GpsaEngine (Agilent.SA.Application.Controls); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Application.Controls
{
	public partial class GpsaEngine
	{
	}
}
