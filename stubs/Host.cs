// Stands in for the game, BepInEx, HarmonyX and OtherLoader.
using System;
using System.IO;
using System.Reflection;
using HarmonyLib;
using Meltavan.RUSTak;

typeof(RUSTakPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new RUSTakPlugin(), null);

static class HarmonyX
{
    extension(Harmony)
    {
        public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
        {
            new Harmony(harmonyInstanceId).PatchAll(assembly);
        }
    }
}

namespace UnityEngine
{
    public class MonoBehaviour;
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Bootstrap
{
    public class Chainloader;
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            // This stub only prints the guid and the loadAny path and ignores the other arguments,
            // whereas OtherLoader registers the folder's content for loading.
            Console.WriteLine(guid + " loads " + Path.Combine(folderPath, loadAny));
        }
    }
}
