// Stand-in for the draw engine's GTCDrawEngineWinform (Xsa.Presentation.DrawEngineBase): the control the graphs draw on, with the annotation switch.
using System;
using System.Windows.Forms;

namespace Xsa.Presentation.DrawEngineBase
{
	/// <summary> The control a graph draws on. AnnotationOn tells whether its text annotations are drawn. </summary>
	public partial class GTCDrawEngineWinform : UserControl
	{
		private bool m_annotationOn = true;

		/// <summary> Whether the annotations are drawn; a change redraws the control </summary>
		public bool AnnotationOn
		{
			get { return m_annotationOn; }
			set
			{
				if (m_annotationOn == value)
					return;
				m_annotationOn = value;
				Invalidate();
			}
		}
	}
}
