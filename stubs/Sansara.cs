// Stand-in for the Sansara host's libraries: SansaraSrv, HEALTH, SansaraRefCtrl, MalibuSrv.
using System;

namespace SansaraSrv
{
    public class PluginAutoRunAttribute : Attribute { }

    public class SansaraMessageAttribute : Attribute
    {
        public SansaraMessageAttribute(string name) { }
    }

    public class SansaraPluginManager { }
}

namespace SansaraSrv.Interfaces
{
    public interface IPlugin
    {
        bool Init(SansaraPluginManager pm);
        void MainProc();
        bool Done();
        string PluginName { get; }
    }
}

namespace SansaraSrv.Tools.Misc { }
namespace SansaraRefCtrl { }
namespace MalibuSrv { }

namespace HEALTH
{
    public class MKAB
    {
        public string Num { get; set; }
    }
}
