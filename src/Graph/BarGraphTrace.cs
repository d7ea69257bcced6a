/*
 * Feeds an array of bar heights into a fast-drawing trace with transparent colours, copying each
 * value into the trace's raw data by its position.
 */
using System.Drawing;
using Agilent.SA.Data;
using Agilent.SA.Graph;

using Diag = System.Diagnostics;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A trace class with a limited number of points 
	/// </summary>
	public class BarGraphTrace : BasicTrace 
	{
		public BarGraphTrace(DisplayBase displayBase): 
			base(Color.Transparent,Color.Transparent,displayBase, 0)
		{
			this.DrawMode = TraceDrawMode.Fast;
		}

		public double[] BarValues
		{
			set
			{
				// A null array leaves the previous bars unchanged.
				if (value == null) 
					return;
				if(this.RawData.Length!=value.Length)
					this.RawData.ReSize(value.Length);

				for(int indx = 0; indx < this.RawData.Length; ++indx)
				{
					// The index is passed as both of the first two arguments.
					this.RawData.Update(indx, indx, value[indx]);
				}
			}
		}
	}
}
