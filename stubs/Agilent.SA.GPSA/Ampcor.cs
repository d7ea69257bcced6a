// Stand-in for the instrument host's Ampcor (Agilent.SA.GPSA): one amplitude correction table: its settings, its (frequency,
// correction) points and the correction spectrum built from them over the sweep.
using System;
using System.Collections.Generic;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace Agilent.SA.GPSA
{
	public partial class Ampcor
	{
		/// <summary>Frequencies (Hz) of the sweep points and the correction (dB) at each.</summary>
		public class AmpcorSpectrum
		{
			public AmpcorSpectrum(double[] x, double[] y)
			{
				X = x;
				Y = y;
			}

			public double[] X { get; private set; }
			public double[] Y { get; private set; }
			public int NumPoints { get { return Y.Length; } }
		}

		public bool On { get; set; }
		public double CenterFreq { get; set; }
		public double Span { get; set; }
		public int NumPoints { get; set; }
		/// <summary>Interpolate between points on a logarithmic frequency axis (else linear).</summary>
		public bool LogFreq { get; set; }
		public double MinFreqUpper { get; set; }
		public double MaxFreqLower { get; set; }
		public RfInputPort RfInputPort { get; set; }
		public RfCorrectionPort RfPort { get; set; }
		public RfCorrectionRFIODevice RFIO1 { get; set; }
		public RfCorrectionRFIODevice RFIO2 { get; set; }
		public RfCorrectionRFIODevice RFIO3 { get; set; }
		public RfCorrectionRFIODevice RFIO4 { get; set; }
		public RfCorrectionRFIODevice RFIOHD { get; set; }
		public RfCorrectionRFIODevice RFIOFD { get; set; }

		/// <summary>The table's points; BuildFromXY turns them into the Spectrum.</summary>
		public XYList XY { get; set; }

		/// <summary>The correction over the sweep; null while the table is off or has no point.</summary>
		public AmpcorSpectrum Spectrum { get; private set; }

		/// <summary>
		/// Builds the Spectrum: NumPoints frequencies across CenterFreq ± Span/2 and, at each, the
		/// correction interpolated between the table points (the end values beyond the table).
		/// </summary>
		public void BuildFromXY()
		{
			List<double> fx = new List<double>();
			List<double> fy = new List<double>();
			if (XY != null)
			{
				foreach (XYPair p in XY)
				{
					fx.Add(p.X);
					fy.Add(p.Y);
				}
			}
			if (!On || fx.Count == 0)
			{
				Spectrum = null;
				return;
			}
			double[] tx = fx.ToArray();
			double[] ty = fy.ToArray();
			Array.Sort(tx, ty);

			int n = Math.Max(NumPoints, 1);
			double[] x = new double[n];
			double[] y = new double[n];
			double start = CenterFreq - Span / 2.0;
			double step = n > 1 ? Span / (n - 1) : 0.0;
			for (int i = 0; i < n; i++)
			{
				x[i] = n > 1 ? start + i * step : CenterFreq;
				y[i] = Interpolate(tx, ty, x[i], LogFreq);
			}
			Spectrum = new AmpcorSpectrum(x, y);
		}

		/// <summary>The correction at frequency f of the points (tx ascending, ty): log in frequency between them when logFreq (linear from 0 Hz), else linear; the end values beyond them.</summary>
		internal static double Interpolate(double[] tx, double[] ty, double f, bool logFreq)
		{
			if (f <= tx[0])
				return ty[0];
			int last = tx.Length - 1;
			if (f >= tx[last])
				return ty[last];
			int k = Array.BinarySearch(tx, f);
			if (k >= 0)
				return ty[k];
			k = ~k;
			double x0 = tx[k - 1], x1 = tx[k];
			double t = logFreq && x0 > 0 && f > 0
				? Math.Log(f / x0) / Math.Log(x1 / x0)
				: (f - x0) / (x1 - x0);
			return ty[k - 1] + t * (ty[k] - ty[k - 1]);
		}
	}
}
