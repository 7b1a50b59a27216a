// Stand-ins for Unity, BepInEx and the game's Plant.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class CapsuleCollider { }

    public class GameObject
    {
        private List<object> components = new();

        public T GetComponent<T>()
        {
            return (T)components.Find(component => component is T);
        }

        public T AddComponent<T>() where T : new()
        {
            T component = new T();
            components.Add(component);
            // This stub calls only a non-public Awake declared on T itself, while Unity calls
            // Awake whatever its access.
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version) { }
    }

    public class BaseUnityPlugin : MonoBehaviour { }
}

namespace BepInEx.Configuration { }

public class Plant : MonoBehaviour
{
    public GameObject[] m_grownPrefabs;

    public void Grow() { }
}
