/*
 * Holds one offset's relative (dBc) and absolute (dBm) power as ready-made strings for display.
 */
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Graph.Drawing;
using Agilent.SA.Graph.GridGraphs;
using Agilent.SA.Graph.Common;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Agilent.SA.Utils;
using Agilent.SA.Type;
using Agilent.SA.Dsp;

namespace Agilent.SA.Graph.CvoApps
{
	public struct DTMBOffsetPowerValue
	{
		/// <summary>
		/// Both strings are null in a default instance.
		/// </summary>
		private string m_relativePower;
		private string m_absolutePower;

		public string RelPowerDBc
		{
			get { return m_relativePower; }
			set { m_relativePower = value; }
		}

		public string AbsPowerDBm
		{
			get { return m_absolutePower; }
			set { m_absolutePower = value; }
		}

	}

}
