/*
 * Checks that loading the plug-in and then growing a plant leaves the plant's grown prefab with a
 * capsule collider attached.
 */
#:project ../src/Plugin.csproj
#:package xunit.v3@4.0.3
#:property PublishAot=false
using ScytheMistlandsMushrooms;
using UnityEngine;
using Xunit;

public class GrowTests
{
    [Fact]
    public void GrowGivesGrownPrefabACollider()
    {
        new GameObject().AddComponent<Plugin>();
        GameObject prefab = new GameObject();
        new Plant { m_grownPrefabs = new GameObject[] { prefab } }.Grow();
        Assert.NotNull(prefab.GetComponent<CapsuleCollider>());
    }
}
