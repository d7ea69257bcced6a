using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Agilent.SA.Utils;

using Agilent.SA.Seamless.Windows;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Logical channel configuration table display
	/// </summary>
	public partial class CMMBLCHConfig : Graph.MetricsDisplayBase
	{

	}
}
