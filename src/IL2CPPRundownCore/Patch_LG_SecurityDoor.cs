/*
 * A Harmony postfix on LG_SecurityDoor.Setup stores the door linking to the third layer, only when
 * the active expedition's LevelLayoutData is 100; Patch_WardenObjectiveManager later reads that
 * stored door.
 */
using GameData;
using HarmonyLib;
using LevelGeneration;
using System;
using System.Reflection;
using UnityEngine;

namespace AscendanceRundownCore
{
    internal class Patch_LG_SecurityDoor
    {
        public static LG_SecurityDoor OverloadDoor { get; set; }
        public static void Inject(Harmony instance)
        {
            Type original = typeof(LG_SecurityDoor);
            Type patchClass = typeof(Patch_LG_SecurityDoor);

            instance.Patch(original.GetMethod(name: "Setup"), null, new HarmonyMethod(patchClass, "Setup"), null);
        }

        public static void Setup(LG_SecurityDoor __instance)
        {
            // Other layouts return early, leaving any previously stored door untouched.
            if (RundownManager.Current.m_activeExpedition.LevelLayoutData != 100) return;
            if (__instance.LinksToLayerType == LG_LayerType.ThirdLayer)
            {
                OverloadDoor = __instance;
            }
        }
    }
}
