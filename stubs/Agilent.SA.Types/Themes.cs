// Stand-in for the instrument host's Themes (Agilent.SA.Types): the display theme held by the "Themes" parameter.
// The host has six themes; each generation of UI files names them its own way, so every name is
// an alias of one of the six values below. The values follow the callers: 3D themes are even,
// flat themes odd, 2 and 3 are the monochrome pair (PreferencesDialog indexes its combo box by
// value: 3D color, flat color, 3D mono, flat mono).
using System;

namespace Agilent.SA.Types
{
	public enum Themes
	{
		/// <summary>3D color.</summary>
		Default,
		/// <summary>Flat color.</summary>
		Flat,
		/// <summary>3D monochrome.</summary>
		_3DMono,
		/// <summary>Flat monochrome.</summary>
		FlatMono,
		/// <summary>3D color, second variant.</summary>
		_3D,
		/// <summary>Flat color, second variant.</summary>
		Custom,

		Theme0 = Default, Theme1 = Flat, Theme2 = _3DMono, Theme3 = FlatMono, Theme4 = _3D, Theme5 = Custom,
		Light3D = Default, Mono = _3DMono, FlatBW = FlatMono,
		Theme3Dcolor = Default, ThemeFlatColor = Flat, Theme3Dmono = _3DMono, ThemeFlatMono = FlatMono,
		ThreeD_Color = Default, Flat_Color = Flat, ThreeD_BlackAndWhite = _3DMono, Flat_BlackAndWhite = FlatMono, ThreeD_ColorHSPLC = _3D, Flat_ColorHSPLC = Custom,
		Invert = _3DMono, DefaultDark = _3D, FlatDark = Custom,
		Dark = Default, Light = Flat, MonoDark = FlatMono, Agilent = _3D, NoSatnIncident = Custom,
		DefaultWhite = Default, Medium = _3DMono, DefaultBlack = FlatMono, DefaultBlue = _3D, DefaultA = Custom,
		Scopes = Flat, Classic = _3DMono, Academic = FlatMono, Android = _3D, Win8 = Custom,
		Standard = Default, Standard_500 = Flat, ClassicColor = FlatMono, Five_Eighty = _3D, Five_Eighty_Color = Custom,
		Precision = Default, PrecisionOutdoors = Flat, Confidence = _3DMono, ConfidenceOutdoors = FlatMono, PrecisionOutdoorsHC = _3D, ConfidenceOutdoorsHC = Custom,
		SaWindowGray = Default, SaWindowWhite = Flat, GlobalGray = _3DMono, GlobalWhite = FlatMono, GlobalGrayHC = _3D, GlobalWhiteHC = Custom,
		LightTheme = Default, BlueTheme = Flat, DarkTheme = _3DMono, XDepLightTheme = FlatMono, XDepDarkTheme = _3D, BlackTheme = Custom,
	}
}
