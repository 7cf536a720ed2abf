#:project ../src
#:property PublishAot=false
using Game.Interaction;
using Game.InventoryFramework;
using Game.Settings;
using Game.Utilities;
using ProgrammingToolKeyOverride;

// The loader creates the plugin; the game equips the class named by the argument and asks.
new ProgrammingToolKeyOverrideMod();
if (args.Length > 0)
    Singleton<Inventory>.Instance.equippedItem = new Item(typeof(Inventory).Assembly.GetType(args[0]));
Console.WriteLine($"{new SettingsManager().pKey_UseProgTool} {new InteractionManager().CanInteractWhileUsingEquippedItem()}");
