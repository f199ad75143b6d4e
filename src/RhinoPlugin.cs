/*
 * Applies every Harmony patch in this assembly at startup, then registers the assembly's folder
 * with OtherLoader.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;

namespace SymeVex.Rhino;

[BepInPlugin("SymeVex.Rhino", "Rhino", "1.0.0")]
public partial class RhinoPlugin : BaseUnityPlugin
{
    public static new ManualLogSource Logger;
    public static string BasePath;

    public RhinoPlugin()
    {
    }

    private void Awake()
    {
        // Held statically so code without a plugin instance can log.
        RhinoPlugin.Logger = base.Logger;
        LoadAssets();
    }

    private void LoadAssets()
    {
        new Harmony("SymeVex.Rhino").PatchAll(Assembly.GetExecutingAssembly());
        OtherLoader.OtherLoader.RegisterDirectLoad(RhinoPlugin.BasePath, "SymeVex.Rhino", "", "", "rhino", "");
    }

    /// <summary>
    /// The static constructor runs before Awake, so BasePath is set before LoadAssets registers it.
    /// </summary>
    static RhinoPlugin() => RhinoPlugin.BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
}
