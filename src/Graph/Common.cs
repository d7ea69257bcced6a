using System;

namespace Agilent.SA.Graph.Drawing
{
	public partial class Common
	{
	}
}
