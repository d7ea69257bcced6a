using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.SA.Graph;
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
			using (Form f = new Form { ClientSize = new Size(900, 600) })
			{
				c.Dock = DockStyle.Fill;
				f.Controls.Add(c);
				f.Show();
				Pump();
				feed(c);
				Pump();
				check(c);
			}
		}

		private static void Pump()
		{
			for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
		}

		private static string[] Row(ListViewItem item)
		{
			return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
		}

		[Fact]
		public void PvTNumericTableShowsEnabledRegionsOnly()
		{
			Shown(new PvTNumericResultDisplay(), d =>
			{
				d.SetRegionPowerTableValue(new[]
				{
					new PvTNumericResultTableMember { RegionName = "A", EnableState = true, AvgPwrAbs = -10.123, RelToUpperLimit = 1.5 },
					new PvTNumericResultTableMember { RegionName = "B", EnableState = false },
					new PvTNumericResultTableMember { RegionName = "C", EnableState = true, MaxPkPwrAbs = 3 },
				});
			}, d =>
			{
				Assert.Equal(2, d.RegionPowerTable.Items.Count);
				Assert.Equal(new[] { "A", "-10.12", "0.00", "0.00", "0.00", "0.00", "0.00", "1.50", "0.00" }, Row(d.RegionPowerTable.Items[0]).Take(9));
				Assert.Equal("C", d.RegionPowerTable.Items[1].Text);
				d.SetRegionPowerTableValue(new PvTNumericResultTableMember[0]);
				Pump();
				Assert.Equal("---", Row(d.RegionPowerTable.Items.Cast<ListViewItem>().Single()).Distinct().Single());
			});
		}

		[Fact]
		public void OrfsTableMarksFailedSideRed()
		{
			Shown(new OrfsMultiOffsetDisplay(), d =>
			{
				d.LowerResultsPassed[0] = false;
				d.UpperResultsPassed[0] = true;
				d.AddOffsetPower(new[] { new OrfsOffsetTableMember { OffsetFrequency = "200 kHz", LowerLimitDelta = "-3.0", UpperLimitDelta = "5.0" } });
			}, d =>
			{
				Assert.Single(d.ResultsTable.Items.Cast<ListViewItem>());
				ListViewItem row = d.ResultsTable.Items[0];
				Assert.Equal("200 kHz", row.Text);
				Assert.Equal("-3.0", row.SubItems[3].Text);
				Assert.Equal(d.MetricsRedColor, row.SubItems[3].ForeColor);
				Assert.Equal(d.MetricsTextColor, row.SubItems[8].ForeColor);
			});
		}
	}
}
