/*
 * Loads the plugin at startup: Awake stores the logger, then applies the assembly's Harmony
 * patches and registers the plugin folder with OtherLoader.
 */
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using UnityEngine;

namespace Meltavan.RUSTak
{
    [BepInPlugin("Meltavan.RUSTak", "RUSTak", "1.0.0")]
    public partial class RUSTakPlugin : BaseUnityPlugin
    {
        private static readonly string BasePath;
        internal new static ManualLogSource Logger;

        static RUSTakPlugin()
        {
            // Set once by the static constructor to the folder holding this plugin's DLL, which is
            // passed to OtherLoader as the load path.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake()
        {
            // Copies the instance logger into the static field that hides it, so static code can
            // log.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Meltavan.RUSTak");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Meltavan.RUSTak", "", "", "rustak", "");
        }
    }
}
