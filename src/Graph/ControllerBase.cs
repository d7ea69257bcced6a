using System;

namespace Agilent.SA.Graph
{
	public partial class ControllerBase
	{
	}
}
