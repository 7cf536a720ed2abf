/*
 * Harmony prefixes override two game behaviours: the programming-tool key getter yields the
 * configured key, and interaction stays allowed while a ProgrammingTool is equipped. A prefix
 * returning false skips the game's method and keeps the value set in __result.
 */
using HarmonyLib;
using Game.Settings;
using UnityEngine;
using Game.Utilities;
using Game.InventoryFramework;
using Game.Interaction;
using Game.Equipping;

namespace ProgrammingToolKeyOverride;

public class Patches
{
    [HarmonyPatch(typeof(SettingsManager), nameof(SettingsManager.pKey_UseProgTool), MethodType.Getter)]
    [HarmonyPrefix]
    public static bool Patch_SettingsManager_pKey_UseProgTool_Get(SettingsManager __instance, ref KeyCode __result)
    {
        __result = ProgrammingToolKeyOverrideMod.overrideKey.Value;

        return false;
    }

    [HarmonyPatch(typeof(InteractionManager), nameof(InteractionManager.CanInteractWhileUsingEquippedItem))]
    [HarmonyPrefix]
    public static bool Patch_InteractionManager_CanInteractWhileUsingEquippedItem(ref bool __result)
    {
        // With nothing equipped, or any other item type, the game's own check decides.
        if (Singleton<Inventory>.Instance.equippedItem != null && Singleton<Inventory>.Instance.equippedItem.objectClassType == typeof(ProgrammingTool))
        {
            __result = true;

            return false;
        }

        return true; // Original method
    }

}
