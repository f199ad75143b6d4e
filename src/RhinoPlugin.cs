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

public partial class RhinoPlugin : BaseUnityPlugin
{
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
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "SymeVex.Rhino");
        OtherLoader.OtherLoader.RegisterDirectLoad(RhinoPlugin.BasePath, "SymeVex.Rhino", "", "", "rhino", "");
    }

    /// <summary>
    /// The static constructor runs before Awake, so BasePath is set before LoadAssets registers it.
    /// </summary>
    static RhinoPlugin() => RhinoPlugin.BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
}
