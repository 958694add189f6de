/*
 * Registers the plugin with BepInEx and, in Load, installs the win-condition and security-door
 * postfix patches, each through its own Harmony instance sharing one ID.
 */
using BepInEx.IL2CPP;
using BepInEx;
using HarmonyLib;
using System.Runtime.CompilerServices;

namespace AscendanceRundownCore
{
    [BepInPlugin(
        "com.Talvitia.RundownCore",
        "Talvitia.RundownCore",
        "1.0.0")]
    public class BasePlugin : BepInEx.IL2CPP.BasePlugin
    {
        public override void Load()
        {
            // Plugin startup logic
            
            Patch_WardenObjectiveManager.Inject(new Harmony("com.Talvitia.RundownCore"));
            Patch_LG_SecurityDoor.Inject(new Harmony("com.Talvitia.RundownCore"));
            
        }
    }
}
