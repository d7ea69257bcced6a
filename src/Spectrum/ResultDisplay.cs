using System;
using System.Drawing;
using Agilent.SA.Graph;

namespace Agilent.SA.Spectrum
{
    /// <summary>
    /// The marker result of a spectrum graph, shown by its marker readout: the first line (marker
    /// x) and the result (marker y, in the graph's y unit).
    /// </summary>
    public partial class ResultDisplay
    {
        private readonly FreqDisplay m_firstLine = new FreqDisplay("Mkr1");
        private readonly YDisplay m_result = new YDisplay("");
        private YUnitConverter m_yUnitConvert;

        public TextDisplay FirstLine { get { return m_firstLine; } }
        public TextDisplay Result { get { return m_result; } }
        /// <summary> The graph's y unit, which the result is shown in </summary>
        public YUnitConverter YUnitConvert { get { return m_yUnitConvert; } set { m_yUnitConvert = value; } }

        /// <summary> Brings the result's unit up to date and shows both lines while annotation is on </summary>
        public void Update(bool annotationOn)
        {
            if (m_yUnitConvert != null)
                m_result.UnitType = m_yUnitConvert.CurrentUnit;
            m_firstLine.Visible = m_result.Visible = annotationOn;
        }
    }
}
