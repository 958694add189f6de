/*
 * A Harmony postfix on WardenObjectiveManager.OnWinConditionSolved, when the third layer's win
 * condition is solved, logs an error-level message and stops the ambient alarm on the door
 * Patch_LG_SecurityDoor captured.
 */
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
            Type original = typeof(WardenObjectiveManager);
            Type patchClass = typeof(Patch_WardenObjectiveManager);

            instance.Patch(original.GetMethod(name: "OnWinConditionSolved"), null, new HarmonyMethod(patchClass, "OnWinConditionSolved"), null);
        }

        public static void OnWinConditionSolved(LG_LayerType layer)
        {
            if (layer != LG_LayerType.ThirdLayer) return;

            Debug.LogError("Lol!");

            // The door stays null unless a third-layer door was set up in layout 100.
            if (Patch_LG_SecurityDoor.OverloadDoor == null) return;

            Patch_LG_SecurityDoor.OverloadDoor.m_sound.Post(AK.EVENTS.ALARM_AMBIENT_STOP);
        }
    }
}
