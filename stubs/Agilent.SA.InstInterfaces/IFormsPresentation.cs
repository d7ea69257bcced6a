// Stand-in for the instrument host's IFormsPresentation (Agilent.SA.InstInterfaces): what the host asks of the main window's presentation.
using System;
using System.IO;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IFormsPresentation
	{
		/// <summary>The application view shown in the window (an IApplicationView), or null.</summary>
		object CurrentAppView { get; }
		/// <summary>Whether front-panel key input is handled; dialogs turn it off while open.</summary>
		bool ProcessFrontPanelInput { get; set; }
		bool FloppyIconVisible { get; set; }
		/// <summary>Writes an image of the window to the stream; returns the exception instead of throwing.</summary>
		Exception SaveScreenImage(Stream stream);
		/// <summary>Writes the image to a new file at the path.</summary>
		Exception SaveScreenImage(string path);
		void UpdateViewData();
	}
}
