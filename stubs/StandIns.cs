// Plain stand-ins for what can't be had here: BepInEx, HarmonyX's CreateAndPatchAll (handed on to
// Lib.Harmony), UnityEngine's KeyCode, and the game that the plugin patches.
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute
    {
        public readonly string GUID = GUID, Name = Name, Version = Version;
    }

    public class BaseUnityPlugin
    {
        public Configuration.ConfigFile Config { get; }

        protected BaseUnityPlugin() => Config = new(Path.Combine("BepInEx", "config", GetType().GetCustomAttribute<BepInPlugin>().GUID + ".cfg"));
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile(string path)
    {
        /// <summary>
        /// Only reads the file and ignores the description, whereas BepInEx's Bind also saves the
        /// entry, with default and description, to the file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) where T : struct, Enum
        {
            var text = File.Exists(path) ? File.ReadAllText(path) : "";
            var match = Regex.Match(text, $@"^\[{Regex.Escape(section)}\][^\[]*?^{Regex.Escape(key)}\s*=\s*(\w+)", RegexOptions.Multiline);
            return new(match.Success && Enum.TryParse(match.Groups[1].Value, out T value) ? value : defaultValue);
        }
    }

    public record ConfigEntry<T>(T Value);
}

namespace HarmonyLib
{
    public static class HarmonyX { extension(Harmony) { public static void CreateAndPatchAll(Type type) => new Harmony(type.FullName).CreateClassProcessor(type).Patch(); } }
}

namespace UnityEngine
{
    /// <summary>
    /// Holds only letter keys; Unity's KeyCode has many more.
    /// </summary>
    public enum KeyCode { A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z }
}

namespace Game.Settings
{
    public class SettingsManager { public UnityEngine.KeyCode pKey_UseProgTool => UnityEngine.KeyCode.E; }
}

namespace Game.Interaction
{
    public class InteractionManager { public bool CanInteractWhileUsingEquippedItem() => Utilities.Singleton<InventoryFramework.Inventory>.Instance.equippedItem == null; }
}

namespace Game.Utilities
{
    public static class Singleton<T> where T : new() { public static T Instance { get; } = new(); }
}

namespace Game.InventoryFramework
{
    public class Inventory { public Item equippedItem; }

    public record Item(Type objectClassType);
}

namespace Game.Equipping
{
    public class ProgrammingTool;
}
