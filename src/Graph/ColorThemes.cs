using System;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// The color theme of a display and the annotation colors that follow from it. Setting
	/// CurrentValue raises ThemeChanged.
	/// </summary>
	public partial class ColorThemes
	{
		/// <summary> The themes a display can be in </summary>
		public enum Type
		{
			Default, Dark, Light, Flashy, Printer, Cld, Custom, Flat, FlatMono, _3D, _3DMono,
			Theme1, Theme2, Theme3, Theme4, AccessibilityDark, AccessibilityLight,
			DarkThemes, DarkXDepThemes, LightXDepThemes, BlueXDepThemes,
			MonochromeDefault, MonochromeReverse, HardCopyMonochrome,
			blackAndWhite, whiteAndBlack, customAndBlack, customAndWhite,
			Graph3D, GraphFlat, Graph3DM, GraphFlatM, Special, SpecialF,
		}

		private Type m_currentValue = Type.Default;

		/// <summary> Raised when CurrentValue changes </summary>
		public event EventHandler ThemeChanged;

		/// <summary> The current theme </summary>
		public Type CurrentValue
		{
			get { return m_currentValue; }
			set
			{
				if (m_currentValue == value)
					return;
				m_currentValue = value;
				if (ThemeChanged != null)
					ThemeChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> Whether the current theme has a light background </summary>
		public bool IsLight
		{
			get
			{
				switch (m_currentValue)
				{
					case Type.Light:
					case Type.LightXDepThemes:
					case Type.AccessibilityLight:
					case Type.Printer:
					case Type.HardCopyMonochrome:
					case Type.MonochromeReverse:
					case Type.whiteAndBlack:
					case Type.customAndWhite:
						return true;
					default:
						return false;
				}
			}
		}

		private bool IsMono
		{
			get
			{
				return m_currentValue == Type.FlatMono || m_currentValue == Type._3DMono || m_currentValue == Type.Graph3DM
					|| m_currentValue == Type.GraphFlatM || m_currentValue == Type.MonochromeDefault
					|| m_currentValue == Type.MonochromeReverse || m_currentValue == Type.HardCopyMonochrome
					|| m_currentValue == Type.blackAndWhite || m_currentValue == Type.whiteAndBlack;
			}
		}

		private Color Pick(Color dark, Color light)
		{
			return IsMono ? NormalAnnotColor : IsLight ? light : dark;
		}

		/// <summary> Color of the ordinary annotations </summary>
		public Color NormalAnnotColor { get { return IsLight ? Color.Black : Color.White; } }
		public Color SkyBlueAnnotColor { get { return Pick(Color.FromArgb(0, 200, 255), Color.FromArgb(0, 90, 160)); } }
		public Color VioletAnnotColor { get { return Pick(Color.FromArgb(255, 0, 255), Color.FromArgb(128, 0, 128)); } }
		public Color DeepBlueAnnotColor { get { return Pick(Color.FromArgb(0, 95, 255), Color.FromArgb(0, 0, 160)); } }
		public Color YellowColor { get { return Pick(Color.Yellow, Color.FromArgb(160, 120, 0)); } }
		/// <summary> Color of a value that passes its limit </summary>
		public Color PassColor { get { return Pick(Color.FromArgb(0, 255, 0), Color.FromArgb(0, 128, 0)); } }
		/// <summary> Color of a bar that passes its limit </summary>
		public Color BarPassColor { get { return Pick(Color.FromArgb(0, 160, 0), Color.FromArgb(0, 128, 0)); } }
		/// <summary> Color of the item being edited </summary>
		public Color EditColor { get { return Pick(Color.FromArgb(0, 255, 255), Color.FromArgb(0, 110, 110)); } }
	}
}
