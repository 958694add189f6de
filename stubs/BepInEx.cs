// Stand-in for BepInEx, the host that loads IL2CPP plug-ins: only what this plug-in uses.
namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        /// <summary>
        /// BepInEx keeps these values; this stub drops them.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}
