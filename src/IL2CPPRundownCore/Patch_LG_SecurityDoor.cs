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
            Type luring = typeof(LG_SecurityDoor);
            Type staticLuringClass = typeof(Patch_LG_SecurityDoor);

            instance.Patch(luring.GetMethod(name: "Setup"), null, new HarmonyMethod(staticLuringClass, "Setup"), null);
        }

        public static void Setup(LG_SecurityDoor __instance)
        {
            if ((RundownManager.Current.m_activeExpedition.LevelLayoutData != 100)) return;
            if (__instance.LinksToLayerType == LG_LayerType.ThirdLayer)
            {
                OverloadDoor = __instance;
            }
        }
    }
}
