// Stand-in for the Unity engine: a bundle is a text file naming its prefabs, one a line.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;

        public GameObject(string name) => this.name = name;
    }

    public class AssetBundle
    {
        private readonly HashSet<string> prefabs = new HashSet<string>();

        /// <summary>
        /// Reads prefab names as text lines, unlike Unity, which parses binary bundle data.
        /// </summary>
        public static AssetBundle LoadFromStream(Stream stream)
        {
            var bundle = new AssetBundle();
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    bundle.prefabs.Add(line);
            }
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : class
        {
            return prefabs.Contains(name) ? new GameObject(name) as T : null;
        }
    }
}
