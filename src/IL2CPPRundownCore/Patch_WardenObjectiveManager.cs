using GameData;
using HarmonyLib;
using LevelGeneration;
using System;
using System.Reflection;
using UnityEngine;

namespace AscendanceRundownCore
{
    internal class Patch_WardenObjectiveManager
    {
        public static void Inject(Harmony instance)
        {
            Type luring = typeof(WardenObjectiveManager);
            Type staticLuringClass = typeof(Patch_WardenObjectiveManager);

            instance.Patch(luring.GetMethod(name: "OnWinConditionSolved"), null, new HarmonyMethod(staticLuringClass, "OnWinConditionSolved"), null);
        }

        public static void OnWinConditionSolved(LG_LayerType layer)
        {
            if (layer != LG_LayerType.ThirdLayer) return;

            Debug.LogError("Lol!");

            if (Patch_LG_SecurityDoor.OverloadDoor == null) return;

            Patch_LG_SecurityDoor.OverloadDoor.m_sound.Post(AK.EVENTS.ALARM_AMBIENT_STOP);
        }
    }
}
