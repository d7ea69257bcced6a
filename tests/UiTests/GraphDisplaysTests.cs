/*
 * Each test builds a result display control, hands it values through its public members, then
 * reads back properties or child controls, or renders it to a bitmap and counts pixels of a color.
 * Shot hosts the control in a Form, pumps messages before and after the hand-in action, then calls
 * Draw, which paints the control and its visible children recursively into one bitmap. Count and
 * Diff measure pixels inside rectangles. Most drawing tests shoot a second, untouched instance as
 * a baseline, so colors the display draws anyway are not credited to the values handed in.
 * Rectangles come either from fixed layout pixels or from the graph's own Coordinate and
 * Graticule, which exist only after the control has been laid out.
 */
using System;
using System.Data;
using System.Linq;
using Agilent.SA.InstInterfaces;
using Detector = Agilent.SA.Types.Detector;
using Keysight.SA.Data;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DrawEngine;
using Xunit;

namespace UiTests
{
	/// <summary>
	/// Result displays: the display base classes' scaling and formatting rules, and one test a
	/// display family, each created in a Form and handed results through its public calls.
	/// </summary>
	public class GraphDisplaysTests
	{
		#region Showing a display

		/// <summary> Shows the control in a Form, lets it paint and returns what it draws </summary>
		private static Bitmap Shot(Control c, int width, int height, Action handIn = null)
		{
			// The Form is disposed when the block ends, and its child control with it; the bitmap
			// is finished before then, and tests that look at the control afterwards read its
			// properties rather than its window.
			using (Form f = new Form())
			{
				// ClientSize rather than Size, so the docked control gets exactly width by height
				// and the fixed rectangles in the tests (such as 800 by 176 for the channel power
				// panel) line up with its pixels.
				f.ClientSize = new Size(width, height);
				c.Dock = DockStyle.Fill;
				f.Controls.Add(c);
				f.Show();
				// The first pump lets the form create handles, dock the control to full size and
				// paint once, so handIn runs against a control whose Graticule and Coordinate
				// already reflect its final size.
				Application.DoEvents();
				if (handIn != null)
					handIn();
				// The second pump processes the invalidations and layout that handIn caused, so
				// the bitmap shows the values it handed in.
				Application.DoEvents();
				// The bitmap takes the control's own size, which equals the requested client size
				// because the control fills the form.
				Bitmap b = new Bitmap(c.Width, c.Height);
				Draw(c, b, Point.Empty);
				return b;
			}
		}

		/// <summary> Draws the control and then its children over it (Mono's DrawToBitmap leaves the children out) </summary>
		private static void Draw(Control c, Bitmap b, Point at)
		{
			using (Bitmap own = new Bitmap(c.Width, c.Height))
			{
				// The control is first drawn at its own origin into a bitmap of its size, then
				// copied onto the shared bitmap at the offset at.
				c.DrawToBitmap(own, new Rectangle(0, 0, c.Width, c.Height));
				using (Graphics g = Graphics.FromImage(b))
					g.DrawImageUnscaled(own, at);
			}
			// Children are walked from the highest index down, so index 0, which WinForms puts on
			// top of the z-order, is drawn last and covers the others. Hidden and zero-sized
			// children are skipped, as a Bitmap of zero width or height cannot be created. Offsets
			// add up: a grandchild at (5,5) inside a child at (10,20) lands at (15,25).
			for (int i = c.Controls.Count - 1; i >= 0; i--)
				if (c.Controls[i].Visible && c.Controls[i].Width > 0 && c.Controls[i].Height > 0)
					Draw(c.Controls[i], b, new Point(at.X + c.Controls[i].Left, at.Y + c.Controls[i].Top));
		}

		/// <summary> Number of pixels in the area that have the color </summary>
		private static int Count(Bitmap b, Rectangle area, Func<Color, bool> like)
		{
			int n = 0;
			// Clipping to the bitmap keeps GetPixel in range when a rectangle derived from graph
			// coordinates runs past the shot, such as rows below the draw area; an area wholly
			// outside becomes empty and gives 0.
			area.Intersect(new Rectangle(0, 0, b.Width, b.Height));
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
					if (like(b.GetPixel(x, y)))
						n++;
			return n;
		}

		/// <summary> Number of pixels in the area that differ between two shots </summary>
		private static int Diff(Bitmap a, Bitmap b, Rectangle area)
		{
			// No clipping and no tolerance here: the area must lie inside both bitmaps, and any
			// difference in a pixel's color counts.
			int n = 0;
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
					if (a.GetPixel(x, y) != b.GetPixel(x, y))
						n++;
			return n;
		}

		/// <summary>
		/// Yellowish accepts Color.Yellow (255,255,0), the trace color the tests set; Light accepts
		/// white or near-white text and lines.
		/// </summary>
		private static bool Yellowish(Color c) { return c.R > 200 && c.G > 200 && c.B < 80; }
		private static bool Light(Color c) { return c.R > 150 && c.G > 150 && c.B > 150; }

		#endregion

		#region Graphs: a trace handed in is drawn in its color

		/// <summary>
		/// For each graph type the trace is a flat line across the whole X range, so the shot must
		/// gain more than half a draw area width of yellow pixels over an untouched instance of the
		/// same type.
		/// </summary>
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
			// A fresh instance, because the first one was disposed with the form of the baseline
			// shot.
			graph = (DisplayBase)Activator.CreateInstance(graphType);
			Bitmap shown = Shot(graph, 800, 500, () =>
			{
				graph.SetUpXRange(0, 100);
				graph.SetUpYRange(-100, 0);
				BasicTrace trace = graph.Traces.Items[0];
				trace.NormalColor = Color.Yellow;
				trace.On = true;
				// Five points from 0 to 100 at -50 put the line at mid-height of the -100..0 Y
				// range, spanning every column of the draw area.
				trace.Update(new double[] { 0, 25, 50, 75, 100 }, new double[] { -50, -50, -50, -50, -50 }, 5, 5);
				// Drawing synchronously finishes the trace before Shot pumps messages and captures
				// the bitmap.
				graph.Refresh(RefreshType.Synchronously);
			});
			// DrawArea is read after the shot, when it reflects the 800 by 500 layout the trace
			// was drawn in.
			Rectangle area = graph.Graticule.DrawArea;
			Assert.True(Count(shown, area, Yellowish) > area.Width / 2 + Count(empty, area, Yellowish),
				"no trace in " + area);
		}

		/// <summary>
		/// The first graph keeps the Y scale it is created with and the second is switched to
		/// Linear before the same -90..10 range, which crosses zero; the two shots must match in
		/// every pixel.
		/// </summary>
		[Fact]
		public void LogAxisOverARangeBelowZeroIsLabelledAsTheLinearAxisItIsDrawnAs()
		{
			TxPowerGraph graph = new TxPowerGraph();
			Bitmap log = Shot(graph, 800, 500, () => graph.SetUpYRange(-90, 10));
			graph = new TxPowerGraph();
			Bitmap lin = Shot(graph, 800, 500, () =>
			{
				graph.Coordinate.YScale = ScaleType.Linear;
				graph.SetUpYRange(-90, 10);
			});
			Assert.Equal(0, Diff(log, lin, new Rectangle(0, 0, lin.Width, lin.Height)));
		}

		#endregion

		#region Result panels: the values handed in are what they show

		[Fact]
		public void ChannelPowerPanelShowsPowerAndDensity()
		{
			var panel = new Agilent.SA.Graph.ChannelPower.ChpResultDisplay();
			Bitmap empty = Shot(panel, 800, 176);
			panel = new Agilent.SA.Graph.ChannelPower.ChpResultDisplay();
			Bitmap shown = Shot(panel, 800, 176, () =>
			{
				// The text handed in through FormatedString comes back unchanged through Text,
				// read below after the shot.
				panel.ChannelPower.FormatedString = "-12.34 dBm";
				panel.IntegBw = 3.84e6;
				panel.PowerSpectralDensity.FormatedString = "-78.18 dBm";
				panel.SetPowerFail = false;
				panel.Refresh();
			});
			Assert.Equal("-12.34 dBm", panel.ChannelPower.Text);
			Assert.Equal(3.84e6, panel.IntegBw);
			// The power ends at x=245 and the density at x=690, on the row at y=73.
			Rectangle power = new Rectangle(20, 70, 225, 40), density = new Rectangle(450, 70, 240, 40);
			// Each region must gain more than 50 light pixels over the empty panel, so the check
			// holds for any font that draws the value's digits.
			Assert.True(Count(shown, power, Light) > Count(empty, power, Light) + 50);
			Assert.True(Count(shown, density, Light) > Count(empty, density, Light) + 50);
		}

		[Fact]
		public void ChannelPowerGraphShadesTheIntegrationBandOfEachCarrier()
		{
			var graph = new Agilent.SA.Graph.ChannelPower.ChpGraph();
			Bitmap shown = Shot(graph, 800, 500, () =>
			{
				graph.SetUpXRange(0, 100);
				graph.SetUpYRange(-100, 0);
				// The checks below expect this carrier to shade X from 40 to 60, a band 20 wide
				// centred on 50, from Y -20 down to the bottom of the draw area.
				graph.DrawBarGraph.ResultsPerCarrierList.Add(new Agilent.SA.Graph.ChannelPower.ResultsPerCarrier(-20, 20, 50));
				graph.Refresh(RefreshType.Synchronously);
			});
			Color bar = graph.Themes.BarPassColor;
			// A pixel counts as shade when its R, G and B together differ from the theme's bar
			// color by less than 40, which lets edge pixels count.
			Func<Color, bool> shade = c => Math.Abs(c.R - bar.R) + Math.Abs(c.G - bar.G) + Math.Abs(c.B - bar.B) < 40;
			int left = graph.Coordinate.XTransform(40), right = graph.Coordinate.XTransform(60), top = graph.Coordinate.YTransform(-20);
			int bottom = graph.Graticule.DrawArea.Bottom;
			// The rectangle is inset 3 pixels on each side to stay clear of the band's edges, yet
			// must hold more than half the band's full area; for a band 100 by 200 pixels that is
			// over 10000 of the 94 by 194 inset pixels.
			Assert.True(Count(shown, new Rectangle(left + 3, top + 3, right - left - 6, bottom - top - 6), shade) > (right - left) * (bottom - top) / 2);
			// A 20-row strip from the left of the draw area to 3 pixels short of the band must
			// hold no shade at all, so the bar stays inside its band.
			Assert.Equal(0, Count(shown, new Rectangle(graph.Graticule.DrawArea.Left, top + 3, left - graph.Graticule.DrawArea.Left - 3, 20), shade));
		}

		[Fact]
		public void OccupiedBandwidthPanelScalesTheBandwidth()
		{
			var panel = new Agilent.SA.Graph.OccupiedBW.ObwResultDisplay();
			Bitmap empty = Shot(panel, 800, 300);
			panel = new Agilent.SA.Graph.OccupiedBW.ObwResultDisplay();
			Bitmap shown = Shot(panel, 800, 300, () =>
			{
				panel.OccupiedBW = 4.5e6;
				panel.TotalPower = -10.5;
				panel.TransmitFreqError = 1200;
				panel.XdBBandwidth = 5e6;
				panel.Refresh();
			});
			// The bandwidth is handed in as 4.5e6 and read back as 4.5, equal to six decimal
			// places.
			Assert.Equal(4.5, panel.OccupiedBW, 6);
			Assert.True(Count(shown, new Rectangle(0, 0, 800, 300), Light) > Count(empty, new Rectangle(0, 0, 800, 300), Light) + 200);
		}

		[Fact]
		public void OccupiedBandwidthPanelKeepsTheXdBUnitWhenMaxHoldIsSwitched()
		{
			var panel = new Agilent.SA.Graph.OccupiedBW.ObwResultDisplay();
			Shot(panel, 800, 300, () =>
			{
				panel.XdBBandwidth = 5e6;
				panel.MaxHoldOn = true;
			});
			// The pattern wants the whole text to be 5, a point, one or more zeros, MHz and then a
			// literal asterisk, with nothing before or after.
			Assert.Matches(@"^5\.0+MHz\*$", panel.XdBBandWidthText);
		}

		[Fact]
		public void AcpPanelListsTheCarriersAndMarksTheSelectedOne()
		{
			var panel = new AcprResultDisplay();
			// With the last argument 2 the checks below expect the second row (index 1) to carry
			// the select color and the first the plain text color.
			Shot(panel, 800, 400, () => panel.AddCarrierPower(new[]
			{
				new Agilent.SA.Utils.CarrierPowerValue { CarrierPower = "-10.00 dBm", IntegBW = "3.84 MHz", Filter = "RRC" },
				new Agilent.SA.Utils.CarrierPowerValue { CarrierPower = "-11.00 dBm", IntegBW = "3.84 MHz", Filter = "RRC" },
			}, 2));
			ListView table = panel.CarrierPowerTable;
			Assert.Equal(2, table.Items.Count);
			// Sub-items 1 to 4 hold the carrier's number, power, bandwidth and filter; the number
			// reads 2 for the second carrier.
			Assert.Equal(new[] { "2", "-11.00 dBm", "3.84 MHz", "RRC" },
				new[] { table.Items[1].SubItems[1].Text, table.Items[1].SubItems[2].Text, table.Items[1].SubItems[3].Text, table.Items[1].SubItems[4].Text });
			Assert.Equal(panel.MetricsSelectColor, table.Items[1].ForeColor);
			Assert.Equal(panel.MetricsTextColor, table.Items[0].ForeColor);
		}

		[Fact]
		public void AcpPanelDrawsTheOffsetPowers()
		{
			var panel = new AcprResultDisplay();
			Bitmap empty = Shot(panel, 800, 400);
			panel = new AcprResultDisplay();
			Bitmap shown = Shot(panel, 800, 400, () =>
			{
				panel.AddOffsetPower(new[] { new Agilent.SA.Utils.OffsetPowerValue { OffsetFreq = "5.000 MHz", IntegBW = "3.84 MHz", LowerDBc = "-45.1", LowerDBm = "-55.1", UpperDBc = "-44.9", UpperDBm = "-54.9", Filter = "RRC" } });
				panel.Refresh();
			});
			Rectangle all = new Rectangle(0, 0, 800, 400);
			Assert.True(Count(shown, all, Light) > Count(empty, all, Light) + 200);
		}

		[Fact]
		public void AcpInnerOuterTableShowsTheResultsInThePsdUnitAndFlagsFails()
		{
			var panel = new AcprInnerOuterResultDisplay();
			Shot(panel, 900, 300, () =>
			{
				// With the PerMHz PSD type the absolute column shows the per-MHz value, -60.50,
				// and not the per-Hz one.
				panel.PsdType = AcprInnerOuterResultDisplay.PsdRefType.PerMHz;
				panel.AddScalarResults(new[]
				{
					new AcprInnerOuterResultDisplay.ScalarResults
					{
						// The expected row below traces these values: -45.123 is shown with two
						// decimals as -45.12, the reference carrier indices 0 and 2 read "1,3",
						// and the NaN upper PSD reads "---".
						OffsetName = "A", LowerRelPowerInDBc = -40, LowerRelPsdInDB = -45.123, LowerAbsPsdInDBmPerMHz = -60.5,
						LowerAbsPsdInDBmPerHz = -120.5, UpperAbsPsdInDBmPerMHz = double.NaN, LowerRefCarrIndex = new[] { 0, 2 },
						LowerAcpPassFail = false, UpperAcpPassFail = true,
					},
				});
				// The asserts run inside handIn, while the form is still shown; the single result
				// is expected on row index 3 of the grid.
				DataGridViewRow row = ((DataGridView)panel.Controls.Find("dataGridView1", true)[0]).Rows[3];
				Assert.Equal(new object[] { "A", "-45.12", "-60.50", "1,3", "---" },
					new[] { row.Cells[1].Value, row.Cells[4].Value, row.Cells[5].Value, row.Cells[8].Value, row.Cells[10].Value });
				// The lower ACP fails, so its cell is red; cell 11 is expected to have a
				// foreground equal to the panel's background color.
				Assert.Equal(panel.MetricsRedColor, row.Cells[6].Style.ForeColor);
				Assert.Equal(panel.MetricsBackColor, row.Cells[11].Style.ForeColor);
			});
		}

		[Fact]
		public void DtmbAcpPanelShowsTheCarriersAndThePassFailOfEachOffset()
		{
			var panel = new Agilent.SA.Graph.CvoApps.DTMBAcprResultDisplay();
			Shot(panel, 800, 400, () =>
			{
				panel.AddCarrierPower(new[] { new Agilent.SA.Utils.CarrierPowerValue { CarrierPower = "-5.00 dBm", IntegBW = "7.56 MHz" } }, 1);
				panel.FirstAcpPassFail = true;
				panel.SecondAcpPassFail = false;
				// Messages are pumped before the table and the labels are read, still inside
				// handIn.
				Application.DoEvents();
				Assert.Equal("-5.00 dBm", panel.CarrierPowerTable.Items[0].SubItems[2].Text);
				// The only carrier, selected with 1, is expected in the yellow metrics color.
				Assert.Equal(panel.MetricsYellowColor, panel.CarrierPowerTable.Items[0].ForeColor);
				Assert.Equal("Pass", panel.Controls.Find("m_firstAcpPassFailLabel", true)[0].Text);
				Assert.Equal("Fail", panel.Controls.Find("m_secondAcpPassFailLabel", true)[0].Text);
			});
		}

		[Fact]
		public void DtmbAcpPanelKeepsTheMeasurementTypeWhenTheFilterStateFollows()
		{
			var panel = new Agilent.SA.Graph.CvoApps.DTMBAcprResultDisplay();
			Shot(panel, 800, 400, () =>
			{
				// MeasType is set first and FilterState after it, and both must read back as
				// given.
				panel.MeasType = "ACP-OBW";
				panel.FilterState = "RRC Filter : On";
			});
			Assert.Equal("ACP-OBW", panel.MeasType);
			Assert.Equal("RRC Filter : On", panel.FilterState);
		}

		[Fact]
		public void SemPanelFillsTheOffsetTableAndMarksFailingMargins()
		{
			var panel = new SemResultDisplay(5);
			Shot(panel, 800, 400, () =>
			{
				// Only the first row's margin is marked as failing before the rows are added, so
				// row 0's margin cell should be red and row 1's plain.
				panel.Column4_MarginResult[0] = false;
				var rows = new SemOffsetTableMember[5];
				for (int i = 0; i < rows.Length; i++)
				{
					// Rows carry 1 MHz to 5 MHz and -50.0 to -50.4, so row 3's Column4 value is
					// -50.3, which the check expects in sub-item 3.
					rows[i].StartFreq = (i + 1) + " MHz";
					rows[i].Column4 = "-50." + i;
					rows[i].Column4_Margin = "-1." + i;
					rows[i].ColumnHeader = "H" + i;
				}
				panel.AddOffsetPower(rows);
			});
			ListView table = panel.SemOffsetPowerWindow;
			Assert.Equal("1 MHz", table.Items[0].SubItems[0].Text);
			Assert.Equal("-50.3", table.Items[3].SubItems[3].Text);
			Assert.Equal(panel.MetricsRedColor, table.Items[0].SubItems[4].ForeColor);
			Assert.Equal(panel.MetricsTextColor, table.Items[1].SubItems[4].ForeColor);
		}

		[Fact]
		public void CcdfPanelDrawsThePercentages()
		{
			var panel = new CcdfResultWindow();
			Bitmap empty = Shot(panel, 300, 608);
			panel = new CcdfResultWindow();
			Bitmap shown = Shot(panel, 300, 608, () =>
			{
				panel.AvgPowDbmValue = -20.5;
				panel.AvgPowPercentValue = 45.2;
				panel.TenPerValue = 3.5;
				panel.OnePerValue = 5.9;
				panel.PeakRelValue = 9.8;
				panel.PeakAbsValue = -10.7;
				panel.Refresh();
			});
			// Each value ends left of its unit on the row of its label; the 0.1 % row keeps 0.00.
			Assert.True(Diff(empty, shown, new Rectangle(100, 285, 200, 30)) > 50);
			// Each band is 30 rows tall and reaches from x 100 to the right edge of the 300-pixel
			// shot.
			Assert.True(Diff(empty, shown, new Rectangle(100, 322, 200, 30)) > 50);
			Assert.Equal(0, Diff(empty, shown, new Rectangle(100, 364, 200, 30)));
		}

		#endregion

		#region Meters and the spectrum with meters

		/// <summary>
		/// The meter tests expect meters 1, 2 and 3 in yellow, turquoise and magenta, so an off
		/// meter is checked as an absence of its color.
		/// </summary>
		private static bool Magentaish(Color c) { return c.R > 200 && c.G < 80 && c.B > 200; }
		private static bool Turquoiseish(Color c) { return c.R < 100 && c.G > 200 && c.B > 190; }

		[Fact]
		public void MeterBarsRiseToTheCurrentPowerOfTheMetersThatAreOn()
		{
			Meter meter = new Meter();
			Bitmap shown = Shot(meter, 125, 258, () =>
			{
				// Meter 2 is off, so its -30 reading must leave no turquoise; the yellow and
				// magenta bars are compared by pixel count.
				meter.BarGraphState = new[] { true, false, true };
				meter.CurrBarPower = new[] { -20.0, -30.0, -90.0 };
				meter.MaxBarPower = new[] { -10.0, -10.0, -10.0 };
				meter.Refresh();
			});
			Rectangle all = new Rectangle(0, 0, 125, 258);
			int yellow = Count(shown, all, Yellowish), magenta = Count(shown, all, Magentaish);
			Assert.Equal(0, Count(shown, all, Turquoiseish));
			Assert.True(magenta > 0);
			// Over -120..0 dB a bar at -20 dB is 100/30 times as tall as one at -90 dB.
			Assert.InRange((double)yellow / magenta, 2.5, 4.5);
		}

		[Fact]
		public void FreqScanMeterShowsThePowerTextsOfTheMetersThatAreOn()
		{
			FreqScanMeter meter = new FreqScanMeter();
			// All values are set before the shot, so the first paint already shows them and no
			// hand-in is needed.
			meter.BarGraphState = new[] { true, false, false };
			meter.MaxPowerTxt = new[] { "-12.3456789", "---", "---" };
			meter.CurrPowerTxt = new[] { "-20.5", "---", "---" };
			meter.MaxPowerFreqTxt = new[] { "", "", "" };
			meter.FreqUnitTxt = new[] { "", "", "" };
			meter.DetFreq = 1.5e9;
			meter.YAxisUnit = "dBm";
			Bitmap shown = Shot(meter, 300, 500);
			// The texts area runs from the top of the shot down to the graticule's Y origin.
			Rectangle texts = new Rectangle(0, 0, 300, meter.Graticule.Yorig);
			Assert.True(Count(shown, texts, Yellowish) > 20);
			Assert.Equal(0, Count(shown, texts, Turquoiseish));
		}

		/// <summary> The dictionary a swept measurement gives the spectrum with meters </summary>
		private static ParameterDictionary MeterParameters(bool[] on, double[] curr, double[] max, ParameterDictionary d = null)
		{
			// A given dictionary is filled in place and returned, which lets a measurement's own
			// Data take the meter entries; otherwise a new one is made.
			d = d ?? new ParameterDictionary();
			Func<double[], ParameterArray> amplitudes = v => new ParameterArray(v.Select(x => (IParameter)new AmplitudeParameter("", "", x, -200, 100, "dBm")));
			d[Names.MaxDetectorBarPower] = amplitudes(max);
			d[Names.CurrDetectorPower] = amplitudes(curr);
			d[Names.BargraphState] = new ParameterArray(on.Select(b => (IParameter)new BooleanParameter(b)));
			// The three detectors are fixed in the order Peak, QuasiPeak, EAvg, one for each
			// element of the three arrays.
			d[Names.BargraphDetector] = new ParameterArray(new[] { Detector.Peak, Detector.QuasiPeak, Detector.EAvg }.Select(x => (IParameter)new EnumParameter<Detector>("", "", x)));
			d["Y Axis Unit"] = new AmplitudeUnitParameter("Y Axis Unit", "Y Axis Unit", AntennaAmplitudeUnit.dBm);
			return d;
		}

		[Fact]
		public void SpectrumWithMetersShowsTheMeterReadoutsBesideTheSpectrum()
		{
			// Meters 1 and 3 are on, so the meter region must show yellow and magenta but no
			// turquoise.
			var graph = new SpectrumGraphwithMeters(MeterParameters(new[] { true, false, true }, new[] { -20.0, -30.0, -40.0 }, new[] { -10.0, -15.0, -25.0 }));
			Bitmap shown = Shot(graph, 1000, 600, () =>
			{
				graph.CenterFreqText.Value = 1e9;
				graph.SpanText.Value = 2e6;
				graph.SetUpXRange(999e6, 1001e6);
				BasicTrace trace = graph.Traces.Items[0];
				trace.NormalColor = Color.Yellow;
				trace.Update(new double[] { 999e6, 1000e6, 1001e6 }, new double[] { -60, -20, -60 }, 3, 3);
				// CallOnDrawAfterBackground is called before Refresh in every spectrum-with-meters
				// test that draws.
				graph.CallOnDrawAfterBackground();
				graph.Refresh();
			});
			Assert.Equal("Center 1.00 GHz", graph.CenterFreqText.Text);
			Rectangle spectrum = graph.Graticule.DrawArea;
			// The meter panel takes 288 pixels right of the spectrum; meter 2 is off.
			Assert.True(spectrum.Right <= 1000 - 288, spectrum.ToString());
			// The meter region starts one pixel right of the spectrum's draw area and runs to the
			// right edge over the full height, so the yellow trace inside the spectrum is counted
			// apart from the yellow meter.
			Rectangle meters = new Rectangle(spectrum.Right + 1, 0, 1000 - spectrum.Right - 1, 600);
			Assert.True(Count(shown, meters, Yellowish) > 20);
			Assert.True(Count(shown, meters, Magentaish) > 20);
			Assert.Equal(0, Count(shown, meters, Turquoiseish));
			Assert.True(Count(shown, spectrum, Yellowish) > 50);
		}

		[Fact]
		public void SweptMeasurementViewShowsTheSpectrumWithMetersAndFollowsTheSpan()
		{
			StandInHost.Measurement swept = new StandInHost.Measurement("SAN", "Swept SA");
			swept.AddFrequencies(1e9, 2e6, -80e6, 26.5e9);
			// The meter entries are written into the measurement's own Data before the view is
			// built on it.
			MeterParameters(new[] { true, false, false }, new[] { -20.0, -30.0, -40.0 }, new[] { -10.0, -15.0, -25.0 }, swept.Data);
			var view = new Agilent.SA.Application.Controls.SweptMeasurementView(swept, null);
			Bitmap shown = Shot(view, 1000, 650, () =>
			{
				view.DoActivate();
				Application.DoEvents();
				((FrequencyParameter)swept.Data["Span"]).Value = 10e6;
				Application.DoEvents();
				view.Graph.Refresh();
				Assert.True(view.Graph.Visible);
			});
			Assert.Equal("Span 10.00 MHz", view.Graph.SpanText.Text);
			Assert.Equal(995e6, view.Graph.XMin);
			Assert.Equal(10e6, view.Graph.XRange);
		}

		[Fact]
		public void SpectrumWithoutMetersTakesTheWholeWidth()
		{
			var graph = new SpectrumGraphwithMeters(MeterParameters(new[] { true, true, true }, new[] { -20.0, -30.0, -40.0 }, new[] { -10.0, -15.0, -25.0 }));
			Shot(graph, 1000, 600, () =>
			{
				// With the bar graph hidden, the draw area is expected to reach within 4 pixels of
				// the right edge (1000 - 3 - 1 = 996), though all meters are on.
				graph.BarGraphVisible = false;
				graph.CallOnDrawAfterBackground();
				graph.Refresh();
			});
			Assert.True(graph.Graticule.DrawArea.Right >= 1000 - 3 - 1, graph.Graticule.DrawArea.ToString());
		}

		[Fact]
		public void PeakThresholdAndExcursionAreDrawnOverTheSpectrum()
		{
			var graph = new SpectrumGraphwithMeters(MeterParameters(new[] { false, false, false }, new[] { -20.0, -30.0, -40.0 }, new[] { -10.0, -15.0, -25.0 }));
			Bitmap shown = Shot(graph, 1000, 600, () =>
			{
				graph.BarGraphVisible = false;
				graph.PkThreshLine.Value = -70;
				graph.PkThreshLine.LineColor = Color.Lime;
				graph.PeakExcDisplay.Visible = true;
				graph.PeakExcDisplay.TopY = -20;
				graph.PeakExcDisplay.BottomwY = -50;
				graph.CallOnDrawAfterBackground();
				graph.Refresh();
			});
			Rectangle area = graph.Graticule.DrawArea;
			int threshold = graph.Coordinate.YTransform(-70);
			// Three rows centred on the -70 line must hold lime in more than half the draw area's
			// columns.
			Assert.True(Count(shown, new Rectangle(area.X, threshold - 1, area.Width, 3), c => c.G > 200 && c.R < 80 && c.B < 80) > area.Width / 2);
			// The excursion arrow runs down from the top line, 10 pixels into the draw area.
			int top = graph.Coordinate.YTransform(-20), bottom = graph.Coordinate.YTransform(-50);
			// The column 11 wide starting 5 pixels in, from 5 below the top line to 5 above the
			// bottom line, needs at least one light pixel for each of its rows.
			Assert.True(Count(shown, new Rectangle(area.X + 5, top + 5, 11, bottom - top - 10), Light) >= bottom - top - 10);
		}

		[Fact]
		public void FreqScanSpectrumDrawsTheScanWithItsSettingsAndTheScanPosition()
		{
			var graph = new FreqScanSpectrum();
			Bitmap shown = Shot(graph, 1000, 600, () =>
			{
				graph.StartFreq = 30e6;
				graph.StopFreq = 1e9;
				// RbwMode is false, and with it the expected text below reads "#Res BW 120.00
				// kHz".
				graph.RbwMode = false;
				graph.Rbw = 120e3;
				graph.ScanTime = 2.5;
				graph.ScanPoints = 1001;
				graph.IndicatorVisible = true;
				graph.IndicatorFreq = 500e6;
				graph.DetBarViewOn = true;
				graph.MetersFreq = 750e6;
				graph.Traces.Items[0].Update(new double[] { 30e6, 500e6, 1e9 }, new double[] { -60, -20, -60 }, 3, 3);
				graph.Refresh(RefreshType.Synchronously);
			});
			Assert.Equal("#Res BW 120.00 kHz", graph.RbwText.Text);
			Rectangle area = graph.Graticule.DrawArea;
			// The start and stop frequencies map exactly onto the draw area's left and right
			// edges.
			Assert.Equal(new[] { area.Left, area.Right }, new[] { graph.Coordinate.XTransform(30e6), graph.Coordinate.XTransform(1e9) });
			Assert.True(Count(shown, area, Yellowish) > 100);
			int x = graph.Coordinate.XTransform(500e6);
			// The indicator at 500e6 is expected as at least 10 lime pixels in the 5 rows just
			// under the draw area, 5 columns either side of its X.
			Assert.True(Count(shown, new Rectangle(x - 5, area.Bottom, 11, 5), c => c.G > 200 && c.R < 80 && c.B < 80) >= 10);
			// The meters' frequency is a line from top to bottom.
			Assert.True(Count(shown, new Rectangle(graph.Coordinate.XTransform(750e6) - 1, area.Top, 3, area.Height), Light) >= area.Height);
			// Start and Res BW under the left end, Stop and the scan time with its points under the right end.
			Assert.True(Count(shown, new Rectangle(0, area.Bottom + 2, 250, 45), Light) > 100);
			Assert.True(Count(shown, new Rectangle(750, area.Bottom + 2, 250, 45), Light) > 100);
		}

		[Fact]
		public void FreqScanSpectrumTakesTheBlackTheme()
		{
			var graph = new FreqScanSpectrum();
			Shot(graph, 600, 400, () => graph.SetGraphThemes(Agilent.SA.Types.Themes.BlackTheme));
			// The black theme is expected to select the DarkXDepThemes color set.
			Assert.Equal(ColorThemes.Type.DarkXDepThemes, graph.Themes.CurrentValue);
		}

		[Fact]
		public void ScanHelpersMarkTheSignalsAndTheScanPosition()
		{
			// This graph is never shown: it is sized, ranged, given a handle and refreshed so that
			// Coordinate and Graticule are laid out, then the helpers draw into a plain black
			// bitmap.
			DisplayBase graph = new DisplayBase();
			graph.Size = new Size(800, 500);
			graph.SetUpXRange(0, 100);
			graph.SetUpYRange(-100, 0);
			graph.CreateControl();
			graph.Refresh(RefreshType.Synchronously);
			var signals = new SignalListAnnotation();
			signals.NumSignals = 2;
			signals.Signals[0] = new Agilent.SA.Types.PointD(25, -50);
			signals.Signals[1] = new Agilent.SA.Types.PointD(75, -50);
			signals.ShowAnnot[0] = signals.ShowAnnot[1] = true;
			// Index 1 is the signal at 75, the one expected in lime; the one at 25 stays white.
			signals.SelectedSignal = 1;
			var indicator = new ScanTraceIndicator();
			indicator.Visible = true;
			indicator.Value = 50;
			indicator.SymbolColor = Color.Yellow;
			Bitmap b = new Bitmap(800, 500);
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Color.Black);
				signals.Draw(graph, g);
				indicator.Draw(graph.Coordinate, g, graph.Graticule);
			}
			int x25 = graph.Coordinate.XTransform(25), x75 = graph.Coordinate.XTransform(75), y = graph.Coordinate.YTransform(-50);
			Func<Color, bool> lime = c => c.G > 200 && c.R < 80 && c.B < 80;
			Assert.True(Count(b, new Rectangle(x25 - 10, y - 10, 20, 20), Light) > 10);     // not selected: white
			Assert.Equal(0, Count(b, new Rectangle(x25 - 10, y - 10, 20, 20), lime));
			Assert.True(Count(b, new Rectangle(x75 - 10, y - 10, 20, 20), lime) > 10);      // selected: lime
			int x50 = graph.Coordinate.XTransform(50);
			// The yellow indicator at 50 is expected in the 5 rows just under the draw area, as
			// for the scan spectrum.
			Assert.True(Count(b, new Rectangle(x50 - 5, graph.Graticule.DrawArea.Bottom, 11, 5), Yellowish) >= 10);
		}

		#endregion

		#region Spurious, I/Q and power cal displays

		[Fact]
		public void GsmSpurPanelShowsTheStringsItIsHandedAndFlagsAFail()
		{
			var panel = new GsmTxSpurTextGraph();
			Shot(panel, 800, 300, () =>
			{
				panel.MeanPower = "-10.25 dBm";
				panel.Segment = "Mod";
				// The fail indicator is checked in both directions, visible on false and hidden on
				// true, while the form is still shown.
				panel.PassFail = false;
				Assert.True(panel.Controls.Find("FailIndicator", true)[0].Visible);
				panel.PassFail = true;
				Assert.False(panel.Controls.Find("FailIndicator", true)[0].Visible);
				Assert.Equal("-10.25 dBm", panel.Controls.Find("MeanPower_text", true)[0].Text);
				Assert.Equal("Mod", panel.Controls.Find("Segment_text", true)[0].Text);
			});
		}

		[Fact]
		public void IqWaveformPanelDrawsTheGatedPowers()
		{
			var panel = new IQWaveformTextGraph();
			Bitmap empty = Shot(panel, 800, 200);
			panel = new IQWaveformTextGraph();
			Bitmap shown = Shot(panel, 800, 200, () =>
			{
				panel.MeanPower = -12.5;
				panel.PeakToMean = 8.25;
				panel.Refresh();
			});
			Assert.Equal(-12.5, panel.MeanPower);
			// The gated powers are looked for in the left 300 columns, rows 50 to 130.
			Assert.True(Diff(empty, shown, new Rectangle(0, 50, 300, 80)) > 50);
		}

		[Fact]
		public void PowerCalGraphMarksEachCalibrationTimeWithABar()
		{
			var graph = new IQEnvelopePCalGraph();
			Bitmap shown = Shot(graph, 800, 500, () =>
			{
				graph.SetUpXRange(0, 100);
				var bar = new PowerCalBarGraph { Visible = true, XStart = 20, XStop = 40, BarPassColor = Color.Blue };
				// A null entry in TimeBars is handed in next to the visible bar.
				graph.TimeBars = new[] { bar, null };
				graph.Refresh(RefreshType.Synchronously);
			});
			Func<Color, bool> blue = c => c.B > 200 && c.R < 60 && c.G < 60;
			Rectangle area = graph.Graticule.DrawArea;
			int left = graph.Coordinate.XTransform(20), right = graph.Coordinate.XTransform(40);
			// Inside 20..40, inset 2 pixels at the sides and trimmed at the top and bottom, more
			// than half the pixels must be blue; right of 40 none may be.
			Assert.True(Count(shown, new Rectangle(left + 2, area.Top + 2, right - left - 4, area.Height - 6), blue) > (right - left - 4) * (area.Height - 6) / 2);
			Assert.Equal(0, Count(shown, new Rectangle(right + 2, area.Top + 2, area.Right - right - 4, area.Height - 6), blue));
		}

		#endregion

		#region Log plot and spot frequency tables

		[Theory]
		[InlineData(typeof(LogPlotDecadeTable))]
		[InlineData(typeof(LogPlotSpurTable))]
		public void LogPlotTableShowsItsHeadersBeforeTheFirstResult(Type tableType)
		{
			Control table = (Control)Activator.CreateInstance(tableType);
			Bitmap shown = Shot(table, 500, 200);
			// With no rows yet, the top 20 rows must still hold more than 50 light header pixels.
			Assert.True(Count(shown, new Rectangle(0, 0, 500, 20), Light) > 50);
		}

		[Fact]
		public void LogPlotDecadeTableShowsEachTraceInItsColumnAndColor()
		{
			LogPlotDecadeTable table = new LogPlotDecadeTable();
			Bitmap shown = Shot(table, 480, 200, () =>
			{
				table.DataTable.Rows.Add("1 kHz", "-110.50", "-111.00", "-112.00");
				table.DataTable.Rows.Add("10 kHz", "-120.50", "-121.00", "-122.00");
			});
			// Four columns of a quarter of the width; the rows are under the 18 pixel headers.
			Func<int, Rectangle> cell = i => new Rectangle(115 * i, 19, 115, 40);
			// Each trace color must appear in its own column and be absent from one other column:
			// yellow in 1, turquoise in 2, magenta in 3.
			Assert.True(Count(shown, cell(1), Yellowish) > 20 && Count(shown, cell(2), Yellowish) == 0);
			Assert.True(Count(shown, cell(2), Turquoiseish) > 20 && Count(shown, cell(3), Turquoiseish) == 0);
			Assert.True(Count(shown, cell(3), Magentaish) > 20 && Count(shown, cell(1), Magentaish) == 0);
		}

		[Fact]
		public void SpotFrequencyTableShowsEachResultInDbcPerHz()
		{
			SpotFrequencyResultTable table = new SpotFrequencyResultTable();
			// The table behind the grid is read before the shot, and its row count sets the length
			// of the result array, one value a row.
			DataTable shown = (DataTable)table.Controls.OfType<DataGrid>().Single().DataSource;
			Shot(table, 220, 660, () =>
			{
				double[] results = Enumerable.Repeat(-100.0, shown.Rows.Count).ToArray();
				// -112.456 is expected as "-112.46 dBc/Hz" and double.MinValue as "---".
				results[0] = -112.456;
				results[1] = double.MinValue;
				table.ResultTrace = results;
				table.SelectRow(1);
			});
			Assert.Equal("-112.46 dBc/Hz", shown.Rows[0][1]);
			Assert.Equal("---", shown.Rows[1][1]);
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
			// Pixels 10 to 110 give 100 columns. Linear: 50 in 0..100 maps to 10 + 50 = 60. Log
			// 1..1000: 10 is one decade of three, 10 + 33.3, giving 43. A log range starting at 0
			// maps linearly, 500 of 1000 giving 60; an empty range 5..5 gives the left edge, 10.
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
			// Rows 100 to 200 carry -100..0 upside down: -50 is halfway, at 200 - 50 = 150.
			CoordMap map = new CoordMap();
			map.VertIntRange = new IntRange(100, 200);
			map.VertDoubleRange = new DoubleRange(-100, 0);
			Assert.Equal(row, map.YTransform(y));
		}

		#endregion
	}
}
