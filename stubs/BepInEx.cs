// Stand-in for the BepInEx mod loader: plugin attributes and a console log source.
using System;
using System.Reflection;
using BepInEx.Logging;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string Name;

        /// <summary>
        /// Keeps only the name; BepInEx's attribute also stores the guid and version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) => Name = name;
    }

    public class BepInDependency : Attribute
    {
        /// <summary>
        /// The guid is dropped here, unlike BepInEx, which stores it.
        /// </summary>
        public BepInDependency(string guid)
        {
        }
    }

    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger;

        public BaseUnityPlugin() => Logger = new ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        private readonly string sourceName;

        public ManualLogSource(string sourceName) => this.sourceName = sourceName;

        public void LogInfo(object data) => Console.WriteLine($"[Info   :{sourceName}] {data}");
    }
}
