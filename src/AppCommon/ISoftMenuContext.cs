using System.Windows.Forms;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Context a soft menu is shown in.
    /// </summary>
    public interface ISoftMenuContext
    {
        /// <summary>
        /// Sets the control that hosts the soft menu.
        /// </summary>
        UserControl ParentControl { set; }
    }
}
