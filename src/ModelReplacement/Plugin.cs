/*
 * Adds a suit model replacement to a Unity game through BepInEx. On Awake the plugin loads an
 * asset bundle embedded in this assembly, registers MRWESKERRE4 under a suit name with
 * ModelReplacementAPI, and applies this assembly's Harmony patches. MRWESKERRE4 takes its prefab
 * from that bundle, so PopulateAssets must run before any replacement model is built.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;
using System;
using ModelReplacement;

namespace ModelReplacement
{
    public class MRWESKERRE4 : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.MainAssetBundle.LoadAsset<GameObject>("Wesker RE4");
        }
    }

    [BepInPlugin("com.zenbevan.WeskerRE4", "WeskerRE4", "0.1.0")]
    [BepInDependency("meow.ModelReplacementAPI")]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            Assets.PopulateAssets();
            ModelReplacementAPI.RegisterSuitModelReplacement("Albert Wesker RE4", typeof(MRWESKERRE4));

            var harmony = new Harmony("com.zenbevan.WeskerRE4");
            harmony.PatchAll();

            Logger.LogInfo("Plugin com.zenbevan.WeskerRE4 is loaded!");
        }
    }

    public static class Assets
    {
        public static string mainAssetBundleName = "WeskerRE4bundle";
        public static AssetBundle MainAssetBundle = null;

        /// <summary>
        /// Spaces become underscores to match resource names, so an assembly named "Wesker RE4"
        /// gives the prefix "Wesker_RE4".
        /// </summary>
        static string GetAssemblyName() => System.Reflection.Assembly.GetExecutingAssembly().GetName().Name.Replace(" ", "_");

        public static void PopulateAssets()
        {
            // Once the bundle is loaded, later calls do nothing.
            if (MainAssetBundle == null)
            {
                Console.WriteLine(GetAssemblyName() + "." + mainAssetBundleName);
                using (var assetStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(GetAssemblyName() + "." + mainAssetBundleName))
                {
                    MainAssetBundle = AssetBundle.LoadFromStream(assetStream);
                }
            }
        }
    }
}
