/*
 * Tests result displays from several measurement families by hosting each in a form, feeding
 * results through public setters, and asserting on table rows, readout text or pixels copied from
 * the screen. Shown owns the form's lifetime: it pumps the message loop before and after the feed
 * so queued updates run, and it runs the check while the form is still open. Snap, Count and
 * AssertLabelShows turn what is drawn into pixel counts. Readout and AssertHatchedPastSymbol15
 * read private fields by reflection, so renaming those fields breaks these tests. The pixel checks
 * read the real screen, so the form must stay on top and uncovered.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using Agilent.SA.Graph;
using Agilent.SA.Graph.OfdmaUtilities;
using Agilent.SA.Graph.SAM;
using Agilent.SA.Utils;
using Xunit;

namespace UiTests
{
	/// <summary>
	/// Result displays of the measurement families, created in a form as a measurement's view would and
	/// fed results through their public calls.
	/// </summary>
	public class GraphFamiliesTests
	{
		/// <summary>Shows c in a form, runs feed, lets the posted updates run, then checks.</summary>
		private static void Shown<T>(T c, Action<T> feed, Action<T> check) where T : Control
		{
			// TopMost keeps other windows from covering the control while CopyFromScreen reads it.
			// The using block disposes the form only after check returns, so check may still drive
			// the control and take snapshots.
			using (Form f = new Form { ClientSize = new Size(900, 600), TopMost = true })
			{
				// Filling the 900x600 client area gives the control a known size, and the checks
				// scale their pixel rectangles from that size.
				c.Dock = DockStyle.Fill;
				f.Controls.Add(c);
				f.Show();
				// This pump lets handle creation, layout and the first paint finish, so feed acts
				// on a fully created control.
				Pump();
				feed(c);
				// This pump runs anything the control queued in response to feed before check
				// reads the results.
				Pump();
				check(c);
			}
		}

		private static void Pump()
		{
			// Pumps about 100 ms: 20 rounds of DoEvents, each followed by a 5 ms sleep. It waits
			// on no condition, so an update that takes longer is missed unless Pump is called
			// again.
			for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
		}

		/// <summary>The readout a display draws from one of its own text displays.</summary>
		private static TextDisplay Readout(object display, string field)
		{
			// GetField with NonPublic | Instance searches the display's runtime type. If the field
			// is missing there, GetField returns null and the GetValue call throws.
			return (TextDisplay)display.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(display);
		}

		private static Bitmap Snap(Control c)
		{
			// Refresh repaints the control at once. The pump then lets child controls and queued
			// paints finish before the screen is copied.
			c.Refresh();
			Pump();
			// The caller owns the returned bitmap and must dispose it. CopyFromScreen captures
			// whatever is on screen at the control's position, which is why Shown keeps the form
			// on top.
			Bitmap b = new Bitmap(c.Width, c.Height);
			using (Graphics g = Graphics.FromImage(b))
				g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, c.Size);
			return b;
		}

		/// <summary>Pixels of the colour in the area of the control's image.</summary>
		private static int Count(Control c, Rectangle area, Func<Color, bool> match)
		{
			using (Bitmap b = Snap(c))
			{
				int n = 0;
				// Clipping to the image keeps GetPixel in range. For example, area (880,0,40,10)
				// on a 900-pixel-wide image becomes (880,0,20,10); an area fully outside the image
				// counts 0.
				area.Intersect(new Rectangle(Point.Empty, b.Size));
				for (int x = area.Left; x < area.Right; x++)
					for (int y = area.Top; y < area.Bottom; y++)
						if (match(b.GetPixel(x, y))) n++;
				return n;
			}
		}

		/// <summary>A value label of the display shows what the measurement writes into it.</summary>
		private static void AssertLabelShows(Control display, Label label, string text)
		{
			// The label's client rectangle goes to screen coordinates and then into the display's
			// client coordinates. This finds the label inside the display even when it is nested
			// in panels.
			Rectangle area = display.RectangleToClient(label.RectangleToScreen(label.ClientRectangle));
			Assert.True(display.ClientRectangle.Contains(area), label.Name + " lies outside the display");
			// Ink is an exact match of the label's fore colour. For light text (brightness over
			// 0.5) it also includes any pixel whose R+G+B exceeds 300, which catches anti-aliased
			// edges; dark text counts only exact matches.
			Func<Color, bool> ink = px => px.ToArgb() == label.ForeColor.ToArgb() || (px.R + px.G + px.B > 300 && label.ForeColor.GetBrightness() > 0.5f);
			// Clearing the text first gives a baseline of ink that is already there, such as
			// borders or matching background, so the final check measures only what the text adds.
			label.Text = "";
			Pump();
			int blank = Count(display, area, ink);
			label.Text = text;
			Pump();
			Assert.True(label.Visible, label.Name + " hidden");
			// The area is measured again because the label may have resized for its new text. The
			// text must add more than 5 ink pixels over the blank baseline.
			Assert.True(Count(display, display.RectangleToClient(label.RectangleToScreen(label.ClientRectangle)), ink) > blank + 5, label.Name + " shows nothing");
		}

		private static string[] Row(ListViewItem item)
		{
			// In WinForms, SubItems[0] is the item itself, so the array starts with the item's
			// Text.
			return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
		}

		[Fact]
		public void PvTNumericTableShowsEnabledRegionsOnly()
		{
			Shown(new PvTNumericResultDisplay(), d =>
			{
				// Region B is disabled, so the check expects only A and C as rows.
				d.SetRegionPowerTableValue(new[]
				{
					new PvTNumericResultTableMember { RegionName = "A", EnableState = true, AvgPwrAbs = -10.123, RelToUpperLimit = 1.5 },
					new PvTNumericResultTableMember { RegionName = "B", EnableState = false },
					new PvTNumericResultTableMember { RegionName = "C", EnableState = true, MaxPkPwrAbs = 3 },
				});
			}, d =>
			{
				Assert.Equal(2, d.RegionPowerTable.Items.Count);
				// Values show with two decimals: -10.123 becomes "-10.12", RelToUpperLimit 1.5
				// becomes "1.50" in column 7, and unset values show "0.00". Only the first nine
				// columns are compared.
				Assert.Equal(new[] { "A", "-10.12", "0.00", "0.00", "0.00", "0.00", "0.00", "1.50", "0.00" }, Row(d.RegionPowerTable.Items[0]).Take(9));
				Assert.Equal("C", d.RegionPowerTable.Items[1].Text);
				// An empty result set is expected to leave one placeholder row.
				d.SetRegionPowerTableValue(new PvTNumericResultTableMember[0]);
				Pump();
				// Distinct().Single() passes only if every cell of that single row reads "---".
				Assert.Equal("---", Row(d.RegionPowerTable.Items.Cast<ListViewItem>().Single()).Distinct().Single());
			});
		}

		[Fact]
		public void OrfsTableMarksFailedSideRed()
		{
			Shown(new OrfsMultiOffsetDisplay(), d =>
			{
				// The pass flags are set before AddOffsetPower so the row is coloured from them.
				// Index 0 matches the first offset row.
				d.LowerResultsPassed[0] = false;
				d.UpperResultsPassed[0] = true;
				d.AddOffsetPower(new[] { new OrfsOffsetTableMember { OffsetFrequency = "200 kHz", LowerLimitDelta = "-3.0", UpperLimitDelta = "5.0" } });
			}, d =>
			{
				Assert.Single(d.ResultsTable.Items.Cast<ListViewItem>());
				ListViewItem row = d.ResultsTable.Items[0];
				Assert.Equal("200 kHz", row.Text);
				// Column 3 holds the lower limit delta, which failed and so is red. Column 8, on
				// the upper side that passed, keeps the normal text colour.
				Assert.Equal("-3.0", row.SubItems[3].Text);
				Assert.Equal(d.MetricsRedColor, row.SubItems[3].ForeColor);
				Assert.Equal(d.MetricsTextColor, row.SubItems[8].ForeColor);
			});
		}

		/// <summary>
		/// Each case gives a burst width in seconds and the unit it should show in: 577 µs, 2.1 ms,
		/// 2.5 s, and zero falling back to seconds.
		/// </summary>
		[Theory]
		[InlineData(0.000577, "577.00μs")]
		[InlineData(0.0021, "2.10ms")]
		[InlineData(2.5, "2.50s")]
		[InlineData(0, "0.00s")]
		public void PvTGsmBurstWidthPicksTimeUnit(double seconds, string shown)
		{
			// The readout lives in the private field m_BurstWidth, read through Readout.
			Shown(new PvTGsmNumericResultDisplay(), d => d.BurstWidth = seconds,
				d => Assert.Equal(shown, Readout(d, "m_BurstWidth").ValueText));
		}

		[Fact]
		public void GsmPvtFirstErrorTimeKeepsItsValueOverRepaints()
		{
			Shown(new Agilent.SA.Graph.CGsmEdgeGraph.CGsmPvtResultMetrics(), d => d.FirstErrorTime = 12.5e-6, d =>
			{
				// Two extra repaints check that painting does not change the readout. 12.5e-6 s is
				// 0.0125 ms, shown as "0.01ms" at two decimals, while the property still returns
				// the exact value.
				d.Refresh();
				d.Refresh();
				Assert.Equal("0.01ms", Readout(d, "m_1stErrorTime").ValueText);
				Assert.Equal(12.5e-6, d.FirstErrorTime);
			});
		}

		[Fact]
		public void EdgeEvmFailMarkerShowsInRed()
		{
			Shown(new IqErrorMetricsEdgeEvm(), d =>
			{
				d.ValueEvmRmsAvg.Value = 1.25;
				d.FailIndEvmRms.Visible = false;
			}, d =>
			{
				// This is the rightmost tenth of the control, 20 pixels tall, starting at the row
				// of the EVM value, where the fail marker is expected.
				Rectangle failColumn = new Rectangle((int)(d.Width * 0.9), d.ValueEvmRmsAvg.Y, d.Width / 10, 20);
				// The thresholds are loose so that anti-aliased red pixels still count.
				Func<Color, bool> red = px => px.R > 150 && px.G < 80 && px.B < 80;
				Assert.Equal(0, Count(d, failColumn, red));
				// The marker is shown inside check. Count refreshes and pumps through Snap, so the
				// marker is drawn before it is counted.
				d.FailIndEvmRms.Visible = true;
				Assert.True(Count(d, failColumn, red) > 10);
			});
		}

		[Fact]
		public void PconSlotTableShowsSlotPowers()
		{
			Shown(new PconSlotPowerResultDisplay(), d => d.AddSlotPower(new[]
			{
				new PconSlotPowerResultsTableMember { SlotNumber = "0", SlotPowerResult = "-10.00", DeltaAdjPower = "---", RelativePower = "0.00" },
				new PconSlotPowerResultsTableMember { SlotNumber = "1", SlotPowerResult = "-11.00", DeltaAdjPower = "-1.00", RelativePower = "-1.00" },
			}), d =>
			{
				// The second row, with its first four columns in order: slot, power, delta to the
				// adjacent slot, relative power.
				Assert.Equal(new[] { "1", "-11.00", "-1.00", "-1.00" }, Row(d.SlotPowerTable.Items[1]).Take(4));
				Assert.Equal(d.MetricsTextColor, d.SlotPowerTable.Items[0].ForeColor);
			});
		}

		[Fact]
		public void PconSlotTableBlanksTheRowsAShorterUpdateLeaves()
		{
			PconSlotPowerResultsTableMember slot0 = new PconSlotPowerResultsTableMember { SlotNumber = "0", SlotPowerResult = "-10.00", DeltaAdjPower = "---", RelativePower = "0.00" };
			PconSlotPowerResultsTableMember slot1 = new PconSlotPowerResultsTableMember { SlotNumber = "1", SlotPowerResult = "-11.00", DeltaAdjPower = "-1.00", RelativePower = "-1.00" };
			Shown(new PconSlotPowerResultDisplay(), d =>
			{
				d.AddSlotPower(new[] { slot0, slot1 });
				// The second, shorter update leaves row 1 in the table with empty cells instead of
				// removing it, so the row count stays at two.
				d.AddSlotPower(new[] { slot0 });
			}, d => Assert.Equal(new[] { "", "", "", "" }, Row(d.SlotPowerTable.Items[1]).Take(4)));
		}

		[Fact]
		public void UplinkBurstOutlinesAStaircaseOfEightCorners()
		{
			// With x as symbol and y as subchannel, the cells are (0,0), (1,0), (1,1) and (2,1).
			// Together they form x 0..2 on row 0 and x 1..3 on row 1, so the outline has eight
			// corners traced from the origin.
			UplinkBurst burst = new UplinkBurst { Symbols = new[] { 0, 1, 1, 2 }, Subchannels = new[] { 0, 0, 1, 1 } };
			// Vertexes is read only after UpdatePerimeter has computed it.
			burst.UpdatePerimeter();
			Assert.Equal(new[] { new Point(0, 0), new Point(0, 1), new Point(1, 1), new Point(1, 2), new Point(3, 2), new Point(3, 1), new Point(2, 1), new Point(2, 0) }, burst.Vertexes);
		}

		[Fact]
		public void BluetoothLabelsShowResults()
		{
			Shown(new BlueTNumericResultsBasic(), d =>
			{
				// Each label is checked by the ink it adds when its text is set, not by its Text
				// property alone.
				AssertLabelShows(d, d.avg_PwrAvg, "-12.34");
				AssertLabelShows(d, d.value_PacketType, "DH5");
			}, d => { });
		}

		[Fact]
		public void WlanLabelsShowResults()
		{
			Shown(new WLANNumericResultsOFDM(), d =>
			{
				AssertLabelShows(d, d.Max_EVM, "-35.21");
				AssertLabelShows(d, d.Bit_Rate, "54.0");
			}, d => { });
		}

		[Fact]
		public void DownlinkZoneMapDrawsBurstCells()
		{
			new OfdmaColorUtilities(); // the measurement fills the burst colour tables
			// This zone holds one burst of colour index 2, spanning symbols 0 and 1 on subchannel
			// 0.
			DownlinkZone zone = new DownlinkZone();
			zone.Bursts.Add(new DownlinkBurst { ColorIndex = 2, Symbols = new[] { 0, 1 }, Subchannels = new[] { 0, 0 } });
			Shown(new DownlinkZoneMap(), d =>
			{
				// The zone is assigned before its sizes are set, so the check also shows that
				// later changes to the zone reach the map.
				d.DownlinkZone = zone;
				zone.LastSymInFrame = 40;
				zone.SymbolOffset = 1;
				zone.NumSubchannels = 30;
				zone.MaxOccupiedSubch = 30;
				zone.SymbolLength = 20;
			}, d =>
			{
				// The axis labels are expected to read the symbol length (20) and the last
				// zero-based subchannel (30 - 1 = 29).
				Assert.Equal("20", d.MaxSymbol.Text);
				Assert.Equal("29", d.MaxSubch.Text);
				Control grid = d.PictureFoundation.Controls[0];
				// The grid has 20 symbols by 30 subchannels. Insetting the first cell by 2 pixels
				// on each side skips grid lines; for example, an 800-pixel-wide grid gives a cell
				// 36 pixels wide.
				Rectangle firstCell = new Rectangle(2, 2, grid.Width / 20 - 4, grid.Height / 30 - 4);
				Color burstColor = OfdmaColorUtilities.GetColor(2);
				Assert.True(Count(grid, firstCell, px => px.ToArgb() == burstColor.ToArgb()) > 0);
			});
		}

		[Fact]
		public void ZoneMapsHatchSymbolsPastTheFrameWithoutBursts()
		{
			DownlinkZone downlink = new DownlinkZone();
			UplinkZone uplink = new UplinkZone();
			Shown(new DownlinkZoneMap(), d =>
			{
				d.DownlinkZone = downlink;
				downlink.LastSymInFrame = 15;
				downlink.NumSubchannels = 30;
				downlink.MaxOccupiedSubch = 30;
				downlink.SymbolLength = 20;
			}, AssertHatchedPastSymbol15);
			Shown(new UplinkZoneMap(), d =>
			{
				d.UplinkZone = uplink;
				uplink.LastSymInFrame = 15;
				uplink.NumSubchannels = 30;
				uplink.MaxOccupiedSubch = 30;
				uplink.SymbolLength = 20;
			}, AssertHatchedPastSymbol15);
		}

		/// <summary>A zone map's grid of 20 symbols by 30 rows: the inside of symbol 17's first cell is hatched, symbol 5's is not.</summary>
		private static void AssertHatchedPastSymbol15(Control map)
		{
			// The grid control is read from the map's private field m_PictureInvis.
			Control grid = (Control)map.GetType().GetField("m_PictureInvis", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(map);
			Func<Color, bool> black = px => px.R + px.G + px.B < 60;
			// Each cell is inset by 3 pixels. On an 800-pixel-wide grid, symbol 5's cell starts at
			// x = 203 and is 34 pixels wide. Symbol 17, past LastSymInFrame 15, must show
			// near-black hatch pixels; symbol 5 must not.
			Assert.Equal(0, Count(grid, new Rectangle(5 * grid.Width / 20 + 3, 3, grid.Width / 20 - 6, grid.Height / 30 - 6), black));
			Assert.True(Count(grid, new Rectangle(17 * grid.Width / 20 + 3, 3, grid.Width / 20 - 6, grid.Height / 30 - 6), black) > 0);
		}

		[Fact]
		public void BroadcastTablesGrowAndTrim()
		{
			Shown(new DVBT2PLPLocation(), d =>
			{
				d.SetPLPTableValue(new[] { new DVBT2PLPConfigTableMember { PLPID = "0", ModType = "QPSK" }, new DVBT2PLPConfigTableMember { PLPID = "1" } });
				Pump();
				// Two members give two rows before the shorter update.
				Assert.Equal(2, d.PLPTable.Items.Count);
				d.SetPLPTableValue(new[] { new DVBT2PLPConfigTableMember { PLPID = "7", ModType = "256QAM" } });
			}, d =>
			{
				Assert.Equal("7", d.PLPTable.Items.Cast<ListViewItem>().Single().Text);
				// Here the shorter update removes the extra row, unlike the slot power table,
				// which blanks it. Column 5 holds the modulation.
				Assert.Equal("256QAM", d.PLPTable.Items[0].SubItems[5].Text);
			});
			Shown(new ISDBTmmConfig(), d => d.SetTypeBTableValue(new[] { new TypeBTableMember { SegIndex = "3", ModFormat = "16QAM" } }),
				d => Assert.Equal(new[] { "3", null, null, null, "16QAM" }.Select(t => t ?? ""), Row(d.TmmConfig_TypeBTable.Items.Cast<ListViewItem>().Single()).Take(5)));
			// An empty array is expected to give one row made only of "---".
			Shown(new CMMBLCHConfig(), d => d.SetLCHTableValue(new CMMBLCHConfigTableMember[0]),
				d => Assert.Equal("---", Row(d.LCHTable.Items.Cast<ListViewItem>().Single()).Distinct().Single()));
		}

		[Fact]
		public void SamSummaryShowsCategoriesAndGreysDisabledOnes()
		{
			// One category with two items. The check expects rows 1 and 2 of the grid to hold
			// them.
			MeasurementList category = new MeasurementList("ACP");
			category.Add(new MeasurementDetails("Lower", "-45 dBc", true, true, true, true));
			category.Add(new MeasurementDetails("Upper", "-45 dBc", true, true, false, false));
			Shown(new SAMSummaryGraph(), d => d.AddMeasurementCategories(new ArrayList { category }), d =>
			{
				Assert.Equal(3, d.Grid.RowsCount);
				// Row 1, columns 0 to 4, read: category enable state, category name, item enable
				// state, item name, limit.
				Assert.Equal(new[] { "Enabled", "ACP", "Enabled", "Lower", "-45 dBc" }, Enumerable.Range(0, 5).Select(c => d.Grid[1, c].DisplayText));
				Assert.Equal("Upper", d.Grid[2, 3].DisplayText);
				// Clearing the category's enable cell is expected to change its text to "Disabled"
				// and grey the second item's name.
				d.Grid[1, 0].Value = false;
				Assert.Equal("Disabled", d.Grid[1, 0].DisplayText);
				Assert.Equal(Color.Gray, d.Grid[2, 3].View.ForeColor);
			});
			Shown(new SAMParameterGraph(), d => d.AddData("Center Freq", ":FREQ:CENT", "1 GHz"),
				d => Assert.Equal("1 GHz", d.Grid[d.Grid.RowsCount - 1, 2].DisplayText));
		}

		[Fact]
		public void SimpleBarChartFillsBarToValue()
		{
			Shown(new ListViewInUserControlTest.SimpleBarChart(), c =>
			{
				// Undocking after Shown set Fill lets the chart take its own size.
				c.Dock = DockStyle.None;
				c.BarColor = Color.FromArgb(0, 0, 255);
				c.CurrentValue = 25;
			}, c =>
			{
				Func<Color, bool> bar = px => px.ToArgb() == Color.FromArgb(0, 0, 255).ToArgb();
				// A one-pixel row 20 pixels above the bottom. Raising the value from 25 to 75
				// should triple the bar pixels on that row within ±5; for example, 40 pixels
				// becomes 115 to 125.
				int row = c.Height - 20;
				int quarter = Count(c, new Rectangle(0, row, c.Width, 1), bar);
				// The new value is set inside check. Count's Snap repaints the chart before pixels
				// are counted.
				c.CurrentValue = 75;
				Assert.InRange(Count(c, new Rectangle(0, row, c.Width, 1), bar), quarter * 3 - 5, quarter * 3 + 5);
			});
		}

		[Fact]
		public void MessageBoardShowsAppendedMessages()
		{
			// The board is its own form, so it is shown directly and not through Shown.
			using (Agilent.SA.Forms.MessageBoard board = new Agilent.SA.Forms.MessageBoard())
			{
				board.Show();
				Pump();
				board.ShowMessage("old");
				board.ShowMessage("Aligning");
				board.AppendMessage("done");
				Pump();
				// ShowMessage is expected to replace "old", and AppendMessage to add a line. Each
				// line ends in "\n"; "\r" is stripped so the check does not depend on line-ending
				// style.
				Assert.Equal("Aligning\ndone\n", board.ContentControl.Text.Replace("\r", ""));
				Assert.True(board.ContentControl.Visible);
			}
		}

		[Fact]
		public void MessageBoardIsTitledAndFilledByItsText()
		{
			using (Agilent.SA.Forms.MessageBoard board = new Agilent.SA.Forms.MessageBoard())
			{
				board.Show();
				Pump();
				Assert.Equal("Message Board", board.Text);
				// The content control is expected to cover the whole client area.
				Assert.Equal(board.ClientRectangle, board.ContentControl.Bounds);
				Assert.True(board.ClientSize.Width > 300);
			}
		}

		[Fact]
		public void ProgressBarOnTopTicksFromEmpty()
		{
			using (FrameworkPresentation.Misc.ProgressBarOnTop bar = new FrameworkPresentation.Misc.ProgressBarOnTop())
			{
				bar.ProgressBarLength = 2;
				bar.Show();
				bar.StartTicking();
				ProgressBar progress = bar.Controls.OfType<ProgressBar>().Single();
				// The bar starts at 0 as soon as ticking begins.
				Assert.Equal(0, progress.Value);
				// Ticks come through the message loop, so the loop pumps until the value reaches 1
				// or 3 seconds pass.
				DateTime end = DateTime.Now.AddSeconds(3);
				while (progress.Value < 1 && DateTime.Now < end) Pump();
				Assert.Equal(1, progress.Value);
				Assert.Equal(progress.Width, bar.Width);
			}
		}

		[Fact]
		public void WlanSemTableMarksFailedMarginRed()
		{
			Shown(new CWlanTxOutputSpecResultMetric(), d =>
			{
				// The Column 6 margin of row 0 fails, so column 8 is expected to turn red while
				// column 5 keeps the normal colour.
				d.Column6_MarginResult[0] = false;
				d.AddOffsetPower(new[] { new CWLanSemOffsetTableMember { ColumnHeader = "Peak", RefBurstNo = "3", RefTotalPower = "-10.5", Column4_Margin = "2.0", Column6_Margin = "-1.5" } });
			}, d =>
			{
				ListViewItem row = d.SemOffsetPowerWindow.Items[0];
				// The row text joins the burst number and total power with a slash.
				Assert.Equal("3/-10.5", row.Text);
				Assert.Equal(d.MetricsTextColor, row.SubItems[5].ForeColor);
				Assert.Equal(d.MetricsRedColor, row.SubItems[8].ForeColor);
			});
		}

		[Fact]
		public void WlanSemTableClearsRowsAShorterResultLeaves()
		{
			Shown(new CWlanTxOutputSpecResultMetric(), d =>
			{
				d.AddOffsetPower(new[] { new CWLanSemOffsetTableMember { ColumnHeader = "Peak", RefBurstNo = "1", RefTotalPower = "-10.5" }, new CWLanSemOffsetTableMember { RefBurstNo = "2", RefTotalPower = "-11.5" } });
				Pump();
				// The second result has one member, so row 1 is expected to remain but with empty
				// text.
				d.AddOffsetPower(new[] { new CWLanSemOffsetTableMember { ColumnHeader = "Peak", RefBurstNo = "1", RefTotalPower = "-12.5" } });
			}, d =>
			{
				Assert.Equal("1/-12.5", d.SemOffsetPowerWindow.Items[0].Text);
				Assert.Equal("", d.SemOffsetPowerWindow.Items[1].Text);
			});
		}

		[Fact]
		public void IsdbtSegMapHatchesAnUnselectedSegmentOfTheLastColour()
		{
			new Agilent.SA.Graph.ISDBTUtilities.ISDBTColorUtilities(); // the measurement fills the segment colour tables
			Agilent.SA.Graph.ISDBTUtilities.Frame frame = new Agilent.SA.Graph.ISDBTUtilities.Frame();
			// An active, unselected segment uses the last colour index, MaxISDBTColors.
			frame.Segs.Add(new Agilent.SA.Graph.ISDBTUtilities.Segment { Active = true, ColorIndex = Agilent.SA.Graph.ISDBTUtilities.ISDBTColorUtilities.MaxISDBTColors, Position = 0 });
			Shown(new SegMap(), d => d.Frame = frame, d =>
			{
				Control strip = d.PictureFoundation.Controls[0];
				// The strip is divided into 33 equal cells; the first cell, inset 2 pixels, must
				// contain the non-hatched variant of that colour.
				int cell = strip.Width / 33;
				Color bright = Agilent.SA.Graph.ISDBTUtilities.ISDBTColorUtilities.GetColor(Agilent.SA.Graph.ISDBTUtilities.ISDBTColorUtilities.MaxISDBTColors, false);
				Assert.True(Count(strip, new Rectangle(2, 2, cell - 4, strip.Height - 4), px => px.ToArgb() == bright.ToArgb()) > 0);
			});
		}

		[Fact]
		public void IsdbtReadoutTurnsInvalidAndBackAtTheSameValue()
		{
			TextDisplay readout = new TextDisplay("GI", "");
			// SetTextDisplayValue is private and is called by reflection with a readout, a value
			// and a validity flag.
			MethodInfo set = typeof(ISDBTmmConfig).GetMethod("SetTextDisplayValue", BindingFlags.NonPublic | BindingFlags.Instance);
			Shown(new ISDBTmmConfig(), d =>
			{
				set.Invoke(d, new object[] { readout, 5.0, true });
				Pump();
				// The same value 5.0, now marked invalid, must show "---".
				set.Invoke(d, new object[] { readout, 5.0, false });
			}, d =>
			{
				Assert.Equal("---", readout.ValueText);
				// Marking the same value valid again must restore "5.00", so the readout cannot
				// skip an update just because the number is unchanged.
				set.Invoke(d, new object[] { readout, 5.0, true });
				Pump();
				Assert.Equal("5.00", readout.ValueText);
			});
		}

		[Fact]
		public void IsdbtSegMapFillsSelectedSegmentOnly()
		{
			new Agilent.SA.Graph.ISDBTUtilities.ISDBTColorUtilities(); // the measurement fills the segment colour tables
			Agilent.SA.Graph.ISDBTUtilities.Frame frame = new Agilent.SA.Graph.ISDBTUtilities.Frame();
			// Both segments use colour 3: the first is active and selected, the second is
			// inactive.
			frame.Segs.Add(new Agilent.SA.Graph.ISDBTUtilities.Segment { Active = true, Selected = true, ColorIndex = 3, Position = 0 });
			frame.Segs.Add(new Agilent.SA.Graph.ISDBTUtilities.Segment { Active = false, ColorIndex = 3, Position = 1 });
			Shown(new SegMap(), d => d.Frame = frame, d =>
			{
				Control strip = d.PictureFoundation.Controls[0];
				int cell = strip.Width / 33;
				Color fill = Agilent.SA.Graph.ISDBTUtilities.ISDBTColorUtilities.GetColor(3, false);
				Func<Color, bool> filled = px => px.ToArgb() == fill.ToArgb();
				// Only the top 4 pixel rows of cell 0 are sampled for the fill. Cell 1, inset 2
				// pixels, must contain none of it.
				Assert.True(Count(strip, new Rectangle(2, 2, cell - 4, 4), filled) > 0);
				Assert.Equal(0, Count(strip, new Rectangle(cell + 2, 2, cell - 4, strip.Height - 4), filled));
			});
		}

		[Theory]
		[InlineData(2, false, "Stream 1|Stream 2||")]
		[InlineData(6, true, "Stream 5|Stream 6||")]
		[InlineData(4, false, "Stream 1|Stream 2|Stream 3|Stream 4")]
		public void WlanMimoTableShowsOnlyActiveStreams(int streams, bool secondWindow, string headers)
		{
			// Streams 1 and 2 show when there are 2 streams; streams 5 and 6 show with 6 streams
			// and the second window; all four show with 4 streams. Unused headers are empty.
			Shown(new EvmMaxAvgResultsMimo(4), d =>
			{
				// A value placed in the fourth stream's column must be cleared when that stream is
				// not shown.
				d[0, 3, true].Text = "-30.1";
				d.DrawResults(streams, false, false, false, secondWindow, false);
			}, d =>
			{
				Assert.Equal(headers, string.Join("|", d.StrmChan.Take(4).Select(l => l.Text)));
				bool fourth = headers.EndsWith("4");
				Assert.Equal(fourth ? "-30.1" : "", d[0, 3, true].Text);
				// Label 6 of MaxAvg is expected to be light blue only when the fourth stream is
				// shown, and black otherwise.
				Assert.Equal(fourth ? Color.LightBlue : Color.Black, d.MaxAvg[6].ForeColor);
				AssertLabelShows(d, d[0, 0, true], "-31.5");
			});
		}

		[Theory]
		[InlineData(20, 20, true, true)]
		[InlineData(-10, 30, false, true)]
		[InlineData(90, 20, true, false)]
		public void SymbolPowerSlotLinesClipToRange(double x, double width, bool leftLine, bool rightLine)
		{
			// The x range is 0..100. The cases are 20..40 (both lines drawn), -10..20 (the left
			// edge clipped at 0, no left line) and 90..110 (the right edge clipped at 100, no
			// right line).
			Shown(new SymbolPowerGraph(), g =>
			{
				g.SetUpXRange(0, 100);
				g.SlotLineInterval.Visible = false;
				g.SlotLineOffset.X = x;
				g.SlotLineOffset.Width = width;
			}, g =>
			{
				Func<Color, bool> red = px => px.R > 200 && px.G < 60 && px.B < 60;
				int top = g.Coordinate.VertIntRange.RangeBegin + 10, height = 20;
				// Counts red in a 4-pixel-wide column around the transformed x, 20 rows tall,
				// starting 10 pixels below the plot top. A full vertical line gives at least one
				// red pixel per row.
				Func<double, int> redNear = v => Count(g, new Rectangle(g.Coordinate.XTransform(v) - 2, top, 4, height), red);
				// Max and Min move clipped edges onto the range ends, where no line is expected.
				Assert.Equal(leftLine, redNear(Math.Max(x, 0)) >= height);
				Assert.Equal(rightLine, redNear(Math.Min(x + width, 100)) >= height);
			});
		}

		[Fact]
		public void TddLteSlotTableShowsWidthInMicroseconds()
		{
			Shown(new PvTNumericResultDisplayTddLte(), d => d.SetSlotTableValue(new[]
			{
				new PvTNumericResultTableMemberTddLte { SlotName = "UpPTS", AvgPwrAbs = -3.456, SlotWidth = 0.0005 },
				new PvTNumericResultTableMemberTddLte { SlotName = "GP", AvgPwrAbs = -80, SlotWidth = double.NaN },
			}), d =>
			{
				// The slot width 0.0005 s shows as "500.00" in microseconds, and the power -3.456
				// as "-3.46".
				Assert.Equal(new[] { "UpPTS", "-3.46", "500.00" }, Row(d.SlotTable.Items[0]).Take(3));
				// A NaN slot width is shown as "---".
				Assert.Equal("---", d.SlotTable.Items[1].SubItems[2].Text);
			});
		}

		[Fact]
		public void SamResultMarksFailedItemRed()
		{
			MeasurementList category = new MeasurementList("ACP,Lower");
			category.Add(new MeasurementDetails("Offset A", "-45 dBc", true, true, true, true));
			category.Add(new MeasurementDetails("Offset B", "-45 dBc", true, true, false, false));
			Shown(new SAMResultGraph(), d => d.AddMeasurementCategories(new ArrayList { category }), d =>
			{
				// The category name "ACP,Lower" is expected to be split over columns 0 and 1.
				// Missing cells read as "". Column 5 shows "P" for the passing item.
				Assert.Equal(new[] { "ACP", "Lower", "", "Offset A", "-45 dBc", "P" }, Enumerable.Range(0, 6).Select(c => d.Grid[1, c] == null ? "" : d.Grid[1, c].DisplayText));
				// The second item's result column shows "---".
				Assert.Equal("---", d.Grid[2, 5].DisplayText);
				Func<Color, bool> red = px => px.R > 200 && px.G < 60 && px.B < 60;
				// No red is drawn before any item fails.
				Assert.Equal(0, Count(d.Grid, d.Grid.ClientRectangle, red));
				// Failing the first item should turn its result to "F", its name red, and leave
				// red pixels in the grid.
				d.Grid[1, 5].Value = false;
				Assert.Equal("F", d.Grid[1, 5].DisplayText);
				Assert.Equal(Color.Red, d.Grid[1, 3].View.ForeColor);
				Assert.True(Count(d.Grid, d.Grid.ClientRectangle, red) > 10);
			});
		}
	}
}
