using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace UiTests
{
	public class GraphSmokeScratch
	{
		private readonly ITestOutputHelper m_out;
		public GraphSmokeScratch(ITestOutputHelper o) { m_out = o; }

		[Fact]
		public void Smoke()
		{
			string[] names = {
				"Agilent.SA.Graph.FreqScanSpectrum","Agilent.SA.Graph.FreqScanMeter","Agilent.SA.Graph.Meter",
				"Agilent.SA.Graph.ChpGraph","Agilent.SA.Graph.ChpResultDisplay","Agilent.SA.Graph.ChpShoulderGraph","Agilent.SA.Graph.ChpShoulderResultDisplay","Agilent.SA.Graph.ChpSpecMaskResultDisplay","Agilent.SA.Graph.MsrChpResultDisplay",
				"Agilent.SA.Graph.MsrObwResultDisplay","Agilent.SA.Graph.ObwBoundariesResultDisplay","Agilent.SA.Graph.ObwResultDisplay",
				"Agilent.SA.Graph.AcprGraph","Agilent.SA.Graph.AcprResultDisplay","Agilent.SA.Graph.AcprInnerOuterResultDisplay","Agilent.SA.Graph.DTMBAcprResultDisplay","Agilent.SA.Graph.CarrierInfoTable",
				"Agilent.SA.Graph.SpuriousEmissionGraph","Agilent.SA.Graph.SpurAllRangesResultsTable","Agilent.SA.Graph.GsmTxSpurTextGraph","Agilent.SA.Spectrum.SemGraph",
				"Agilent.SA.Graph.CcdfGraph","Agilent.SA.Graph.CcdfWaveGraph","Agilent.SA.Graph.CcdfResultWindow",
				"Agilent.SA.Graph.IQWaveformGraph","Agilent.SA.Graph.IQWaveformOrgGraph","Agilent.SA.Graph.IQWaveformTextGraph","Agilent.SA.Graph.IQEnvelopePCalGraph","Agilent.SA.Graph.PowerCalListDisplay","Agilent.SA.Graph.FlexCapRFEnvelopeGraph",
				"Agilent.SA.Graph.LogPlotDecadeTable","Agilent.SA.Graph.LogPlotGraph","Agilent.SA.Graph.LogPlotMarkerTable","Agilent.SA.Graph.LogPlotSpurTable",
				"Agilent.SA.Graph.SpotFrequencyNumericResultsGraph","Agilent.SA.Graph.SpotFrequencyResultTable","Agilent.SA.Graph.SpotFrequencyGraph",
			};
			var asm = typeof(Agilent.SA.Graph.DisplayBase).Assembly;
			foreach (var n in names)
			{
				Type t = null;
				foreach (var tt in asm.GetTypes()) if (tt.Name == n.Substring(n.LastIndexOf('.') + 1) && typeof(Control).IsAssignableFrom(tt)) t = tt;
				if (t == null) { m_out.WriteLine(n + ": NOT FOUND"); continue; }
				try
				{
					object o = t.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(t) : Activator.CreateInstance(t, 10);
					Control c = (Control)o;
					using (Form f = new Form())
					{
						f.ClientSize = new Size(900, 600);
						c.Dock = DockStyle.Fill;
						f.Controls.Add(c);
						f.Show();
						Application.DoEvents();
						using (Bitmap b = new Bitmap(c.Width, c.Height)) c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
						m_out.WriteLine(t.FullName + ": ok");
					}
				}
				catch (Exception e) { m_out.WriteLine(t.FullName + ": " + (e.InnerException ?? e).ToString().Split('\n')[0] + " @ " + string.Join(" | ", ((e.InnerException ?? e).StackTrace ?? "").Split('\n'), 0, Math.Min(9, ((e.InnerException ?? e).StackTrace ?? "").Split('\n').Length))); }
			}
		}
	}
}
