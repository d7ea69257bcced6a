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
