/*
 * BepInEx plugin that binds the override key (default B) in the General config section, then
 * applies the prefixes in Patches.
 */
using BepInEx;
using HarmonyLib;
using BepInEx.Configuration;
using UnityEngine;

namespace ProgrammingToolKeyOverride;

[BepInPlugin("tech.pelbefen.plugins.programmingtoolkeyoverride", "Programming Tool Key Override", "1.0.1")]
public class ProgrammingToolKeyOverrideMod : BaseUnityPlugin
{
    public static ConfigEntry<KeyCode> overrideKey;

    public ProgrammingToolKeyOverrideMod()
    {
        // Bound before patching, so the patched getter never reads an unset entry.
        overrideKey = Config.Bind<KeyCode>("General", "Override Key", KeyCode.B, "The key that should be used instead of the default interaction key.");

        Harmony.CreateAndPatchAll(typeof(Patches));
    }

}
