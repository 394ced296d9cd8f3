/*
 * Entry point that the BepInEx plugin loader calls at startup. It loads the embedded bundle, maps
 * nine suit names to their replacement classes through ModelReplacementAPI, then applies Harmony
 * patches and logs that loading finished.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;

namespace ModelReplacement
{
    /// <summary>
    /// The hard dependency makes BepInEx load ModelReplacementAPI before this plugin and skip this
    /// plugin if that API is absent.
    /// </summary>
    [BepInPlugin("QuabeTo.PSPVocaloid", "PSP Vocaloid", "0.1.0")]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            // This runs before registration so the bundle is ready before any registered class can
            // load its model.
            Assets.PopulateAssets();

            ModelReplacementAPI.RegisterSuitModelReplacement("Haku", typeof(MRHAKU));
            ModelReplacementAPI.RegisterSuitModelReplacement("Kaito", typeof(MRKAITO));
            ModelReplacementAPI.RegisterSuitModelReplacement("Len", typeof(MRLEN));
            ModelReplacementAPI.RegisterSuitModelReplacement("Luka", typeof(MRLUKA));
            ModelReplacementAPI.RegisterSuitModelReplacement("Meiko", typeof(MRMEIKO));
            ModelReplacementAPI.RegisterSuitModelReplacement("Miku", typeof(MRMIKU));
            ModelReplacementAPI.RegisterSuitModelReplacement("Neru", typeof(MRNERU));
            ModelReplacementAPI.RegisterSuitModelReplacement("Rin", typeof(MRRIN));
            ModelReplacementAPI.RegisterSuitModelReplacement("Teto", typeof(MRTETO));

            Harmony harmony = new Harmony("QuabeTo.PSPVocaloid");
            // PatchAll with no arguments applies the Harmony-attributed patch classes in this
            // assembly under this Harmony id.
            harmony.PatchAll();

            Logger.LogInfo("Plugin QuabeTo.PSPVocaloid is loaded!");
        }
    }
}
