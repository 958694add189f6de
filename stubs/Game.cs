// Stand-in for the game GTFO (Unity, with Wwise sound): only what this plug-in uses.
namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// This stub prints the message to standard output, while Unity's Debug.LogError logs it as
        /// an error to the Unity log.
        /// </summary>
        public static void LogError(object message) => System.Console.WriteLine(message);
    }
}

namespace AK
{
    public static class EVENTS
    {
        public const uint ALARM_AMBIENT_STOP = 1;
    }
}

namespace GameData
{
    public class ExpeditionInTierData
    {
        public uint LevelLayoutData;
    }
}

namespace LevelGeneration
{
    public enum LG_LayerType { MainLayer, SecondaryLayer, ThirdLayer }

    public class SoundPlayer
    {
        public uint LastPosted;
        public void Post(uint eventId) => System.Console.WriteLine("Posted " + (LastPosted = eventId));
    }

    public class LG_SecurityDoor
    {
        public LG_LayerType LinksToLayerType;
        public SoundPlayer m_sound = new();
        public void Setup() { }
    }
}

public class RundownManager
{
    public static RundownManager Current = new();
    public GameData.ExpeditionInTierData m_activeExpedition = new();
}

public class WardenObjectiveManager
{
    public static void OnWinConditionSolved(LevelGeneration.LG_LayerType layer) { }
}
