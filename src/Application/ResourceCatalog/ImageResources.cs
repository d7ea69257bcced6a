/*
 * Each property ignores the resources and returns a new 1×1 bitmap from Blank, so each of the
 * sixteen calibration diagrams draws as a single pixel.
 */
using System;
using System.Drawing;

namespace Agilent.SA.Application.ResourceCatalog
{
	/// <summary>
	/// Diagrams of the guided calibration steps; blank placeholders until the pictures exist.
	/// </summary>
	public static partial class ImageResources
	{
		/// <summary>
		/// Each call allocates a new GDI+ bitmap, so two reads never share an instance and each
		/// result is the caller's to dispose.
		/// </summary>
		private static Bitmap Blank()
		{
			return new Bitmap(1, 1);
		}

		/// <summary>
		/// Reading any of these properties in a loop creates a bitmap on every pass.
		/// </summary>
		public static Bitmap Bbiq_Cal_I => Blank();
		public static Bitmap Bbiq_Cal_IBar => Blank();
		public static Bitmap Bbiq_Cal_Isolation => Blank();
		public static Bitmap Bbiq_Cal_Q => Blank();
		public static Bitmap Bbiq_Cal_QBar => Blank();
		public static Bitmap Bbiq_Probe_Active_Adapter_113x => Blank();
		public static Bitmap Bbiq_Probe_Active_Adapter_1153 => Blank();
		public static Bitmap Bbiq_Probe_Active_I_113x => Blank();
		public static Bitmap Bbiq_Probe_Active_I_1153 => Blank();
		public static Bitmap Bbiq_Probe_Active_Q_113x => Blank();
		public static Bitmap Bbiq_Probe_Active_Q_1153 => Blank();
		public static Bitmap Bbiq_Probe_Passive_Adapter => Blank();
		public static Bitmap Bbiq_Probe_Passive_I => Blank();
		public static Bitmap Bbiq_Probe_Passive_IBar => Blank();
		public static Bitmap Bbiq_Probe_Passive_Q => Blank();
		public static Bitmap Bbiq_Probe_Passive_QBar => Blank();
	}
}
