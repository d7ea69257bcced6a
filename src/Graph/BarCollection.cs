using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary> The bar graphs (carrier and offset bars) drawn over a graph, in order </summary>
	public partial class BarCollection : Collection<Agilent.SA.Graph.ChannelPower.DrawBarGraph>
	{
		/// <summary> Draws every bar graph through the graph's coordinate map </summary>
		public void DrawAllBars(Graphics g, CoordMap map)
		{
			foreach (Agilent.SA.Graph.ChannelPower.DrawBarGraph bar in this)
				bar.Draw(g, map);
		}

		/// <summary> Gives the bars' value texts the annotation color of the theme </summary>
		public void ChangeColorTheme(ColorThemes themes)
		{
			foreach (Agilent.SA.Graph.ChannelPower.DrawBarGraph bar in this)
				bar.ValueText.TextColor = themes.NormalAnnotColor;
		}
	}
}
