/*
 * Creates an empty soft panel that carries only its fixed name and a title read from this class's
 * own resources.
 */
using System.Resources;
using System.Text;
using Agilent.Std.ModelFramework;

namespace Agilent.SA.Application
{
    public class EscEmptyPanelInfo : SoftPanelInfo
    {
        public EscEmptyPanelInfo(Agilent.SA.InstInterfaces.IDataDictionary dic)
            : base(dic)
        {
            ResourceManager res  = new ResourceManager(typeof(EscEmptyPanelInfo));
            Name = "EscEmptyPanel";
            Title = res.GetString("Title");
        }
    }
}
