/*
 * Registers a Harmony patch that runs before every Plant.Grow call and gives the plant's first
 * grown prefab a CapsuleCollider, adding one only when none exists.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace ScytheMistlandsMushrooms
{
    [BepInPlugin("com.VALTAVO.scythemistlandsmushrooms", "ScytheMistlandsMushrooms", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            Harmony harmony = new Harmony("com.VALTAVO.scythemistlandsmushrooms");
            // PatchAll scans this assembly for HarmonyPatch classes, so Patch_Grow is applied here
            // without being named.
            harmony.PatchAll();
        }


        [HarmonyPatch(typeof(Plant), "Grow")]
        public class Patch_Grow
        {
            static void Prefix(Plant __instance)
            {
                
                GameObject grownPrefab = __instance.m_grownPrefabs[0];
                // This check stops repeated Grow calls from stacking extra colliders on the same
                // prefab.
                if (grownPrefab.GetComponent<CapsuleCollider>() == null)
                {
                    grownPrefab.AddComponent<CapsuleCollider>();
                }
                
            }
        }
    }
}
