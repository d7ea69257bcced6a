using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DrawEngine;
using Xunit;

namespace UiTests
{
	/// <summary>
	/// Result displays, part 1: the display base classes' scaling and formatting rules, and one test a
	/// display family, each created in a Form and handed results through its public calls.
	/// </summary>
	public class GraphDisplaysTests
	{
		#region Showing a display

		/// <summary> Shows the control in a Form, lets it paint and returns what it draws </summary>
		private static Bitmap Shot(Control c, int width, int height, Action handIn = null)
		{
			using (Form f = new Form())
			{
				f.ClientSize = new Size(width, height);
				c.Dock = DockStyle.Fill;
				f.Controls.Add(c);
				f.Show();
				Application.DoEvents();
				if (handIn != null)
					handIn();
				Application.DoEvents();
				Bitmap b = new Bitmap(c.Width, c.Height);
				c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
				return b;
			}
		}

		/// <summary> Number of pixels in the area that have the color </summary>
		private static int Count(Bitmap b, Rectangle area, Func<Color, bool> like)
		{
			int n = 0;
			area.Intersect(new Rectangle(0, 0, b.Width, b.Height));
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
					if (like(b.GetPixel(x, y)))
						n++;
			return n;
		}

		private static bool Yellowish(Color c) { return c.R > 200 && c.G > 200 && c.B < 80; }
		private static bool Light(Color c) { return c.R > 150 && c.G > 150 && c.B > 150; }

		#endregion

		#region Graphs: a trace handed in is drawn in its color

		[Theory]
		[InlineData(typeof(Agilent.SA.Graph.ChannelPower.ChpGraph))]
		[InlineData(typeof(AcprGraph))]
		[InlineData(typeof(SpuriousEmissionGraph))]
		[InlineData(typeof(Agilent.SA.Spectrum.SemGraph))]
		[InlineData(typeof(CcdfGraph))]
		[InlineData(typeof(CcdfWaveGraph))]
		[InlineData(typeof(IQWaveformGraph))]
		[InlineData(typeof(IQWaveformOrgGraph))]
		[InlineData(typeof(IQEnvelopePCalGraph))]
		[InlineData(typeof(FlexCapRFEnvelopeGraph))]
		[InlineData(typeof(LogPlotGraph))]
		[InlineData(typeof(Agilent.SA.Graph.SpotFrequencyGraph.SpotFrequencyGraph))]
		public void GraphDrawsTheTraceItIsHanded(Type graphType)
		{
			DisplayBase graph = (DisplayBase)Activator.CreateInstance(graphType);
			Bitmap empty = Shot(graph, 800, 500);
			graph = (DisplayBase)Activator.CreateInstance(graphType);
			Bitmap shown = Shot(graph, 800, 500, () =>
			{
				graph.SetUpXRange(0, 100);
				graph.SetUpYRange(-100, 0);
				BasicTrace trace = (BasicTrace)graph.Traces.Items[0];
				trace.NormalColor = Color.Yellow;
				trace.On = true;
				trace.Update(new double[] { 0, 25, 50, 75, 100 }, new double[] { -50, -50, -50, -50, -50 }, 5, 5);
				graph.Refresh(RefreshType.Synchronously);
			});
			Rectangle area = graph.Graticule.DrawArea;
			Assert.True(Count(shown, area, Yellowish) > area.Width / 2 + Count(empty, area, Yellowish),
				"no trace in " + area);
		}

		#endregion

		#region Base classes

		[Theory]
		[InlineData(ScaleType.Linear, 0, 100, 0, 10)]      // left edge
		[InlineData(ScaleType.Linear, 0, 100, 50, 60)]     // middle
		[InlineData(ScaleType.Linear, 0, 100, 100, 110)]   // right edge
		[InlineData(ScaleType.Log, 1, 1000, 10, 43)]       // a decade of three is a third of the width
		[InlineData(ScaleType.Log, 0, 1000, 500, 60)]      // a range reaching zero stays linear
		[InlineData(ScaleType.Linear, 5, 5, 7, 10)]        // an empty range maps onto the left edge
		public void CoordMapMapsXOntoThePixelColumns(ScaleType scale, double min, double max, double x, int pixel)
		{
			CoordMap map = new CoordMap();
			map.HorzIntRange = new IntRange(10, 110);
			map.HorzDoubleRange = new DoubleRange(min, max);
			map.XScale = scale;
			Assert.Equal(pixel, map.XTransform(x));
		}

		[Theory]
		[InlineData(-100, 200)]   // the bottom of the range is the bottom row
		[InlineData(0, 100)]      // the top is the top row
		[InlineData(-50, 150)]
		public void CoordMapPutsLargerValuesHigher(double y, int row)
		{
			CoordMap map = new CoordMap();
			map.VertIntRange = new IntRange(100, 200);
			map.VertDoubleRange = new DoubleRange(-100, 0);
			Assert.Equal(row, map.YTransform(y));
		}

		[Theory]
		[InlineData(0.0, "0.00 Hz")]
		[InlineData(999.0, "999.00 Hz")]
		[InlineData(1500.0, "1.50 kHz")]
		[InlineData(-2.5e6, "-2.50 MHz")]
		[InlineData(13.25e9, "13.25 GHz")]
		[InlineData(5e12, "5000.00 GHz")]
		public void FreqDisplayScalesHzToItsUnit(double hz, string shown)
		{
			FreqDisplay text = new FreqDisplay("Center");
			text.Value = hz;
			Assert.Equal(shown, text.ValueText);
			Assert.Equal("Center " + shown, text.Text);
		}

		[Theory]
		[InlineData(0.0, "0.00 s")]
		[InlineData(2e-9, "2.00 ns")]
		[InlineData(1.5e-6, "1.50 μs")]
		[InlineData(0.02, "20.00 ms")]
		[InlineData(12.0, "12.00 s")]
		public void TimeDisplayScalesSecondsToItsUnit(double s, string shown)
		{
			TimeDisplay text = new TimeDisplay("Sweep");
			text.Value = s;
			Assert.Equal(shown, text.ValueText);
		}

		[Fact]
		public void TextDisplayShowsFormatOrExternalTextWithUnit()
		{
			TextDisplay text = new TextDisplay("Ref", " dBm");
			text.Value = -10.256;
			text.FormatType = "F1";
			Assert.Equal("Ref -10.3 dBm", text.Text);
			text.UseExternalFormat = true;
			text.FormatedString = "---";
			Assert.Equal("Ref --- dBm", text.Text);
			text.Name = "Ref ";
			Assert.Equal("Ref --- dBm", text.Text);
		}

		#endregion
	}
}
