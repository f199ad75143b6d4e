// Stand-in for the game with BepInEx, and for OtherLoader.
using System;
using System.Reflection;

foreach (var type in Assembly.LoadFrom(args[0]).GetTypes())
    if (type.GetCustomAttribute<BepInEx.BepInPlugin>() != null)
        type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    /// <summary>
    /// Unlike BepInEx, this logger has no logging methods and takes no source name.
    /// </summary>
    public class BaseUnityPlugin { protected Logging.ManualLogSource Logger { get; } = new(); }
}
namespace BepInEx.Logging { public class ManualLogSource { } }
namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folder, string guid, params string[] bundles) =>
            Console.WriteLine($"{guid} loads {string.Join(" ", bundles).Trim()} from {folder}");
    }
}
