#:project ../src
#:property PublishAot=false
using Game.Interaction;
using Game.InventoryFramework;
using Game.Settings;
using Game.Utilities;
using ProgrammingToolKeyOverride;

// The loader's part: it creates the plugin, which binds its setting and patches the game.
new ProgrammingToolKeyOverrideMod();

// The game's part: equip an item of the class named by the argument, then read the key and the check.
if (args.Length > 0)
    Singleton<Inventory>.Instance.equippedItem = new Item(typeof(Inventory).Assembly.GetType(args[0]));
Console.WriteLine($"{new SettingsManager().pKey_UseProgTool} {new InteractionManager().CanInteractWhileUsingEquippedItem()}");
