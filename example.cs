// Plays the host: loads the plug-in, then grows a plant of each kind.
#:project src/Plugin.csproj
#:property PublishAot=false
using ScytheMistlandsMushrooms;
using UnityEngine;

new GameObject().AddComponent<Plugin>();
foreach (string kind in args)
{
    GameObject prefab = new GameObject();
    new Plant { m_grownPrefabs = new GameObject[] { prefab } }.Grow();
    Console.WriteLine($"{kind} collider: {prefab.GetComponent<CapsuleCollider>() != null}");
}
