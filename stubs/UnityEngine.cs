// Stand-in for the Unity engine: a plain replacement with only the members that the plug-in and its
// hosts call. An asset bundle here is text naming its prefabs, one a line, and each prefab loads as a
// blank GameObject of that name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class MonoBehaviour : Object
    {
    }

    public class GameObject : Object
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : MonoBehaviour => (T)AddComponent(typeof(T));

        /// <summary>
        /// Creates the component on this GameObject and runs its Awake, private or not, as Unity does.
        /// </summary>
        public MonoBehaviour AddComponent(Type type)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(type);
            type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class AssetBundle : Object
    {
        private readonly HashSet<string> assetNames = new HashSet<string>();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            var bundle = new AssetBundle();
            using (var reader = new StreamReader(stream))
            {
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    bundle.assetNames.Add(line);
                }
            }
            return bundle;
        }

        /// <summary>
        /// Returns the asset of exactly that name, or null where the bundle holds none.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object => assetNames.Contains(name) ? (T)(Object)new GameObject(name) : null;
    }
}
