/*
 * Entry point that BepInEx loads into the game process. Awake registers the mod's eleven cards
 * through CardRegistry, and Start applies the Harmony patches. Unity calls Awake before Start, so
 * card registration runs before any patching.
 */
using BepInEx;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;
using DalnoLio;

namespace DalnoLio
{
    /// <summary>
    /// BepInEx loads these plugins first and will not load this one if any of them is missing.
    /// </summary>
    [BepInDependency("com.willis.rounds.unbound")]
    [BepInDependency("com.willis.rounds.modsplus")]
    [BepInDependency("root.rarity.lib")]
    // Declares our mod to Bepin
    [BepInPlugin(ModId, ModName, ModVersion)]
    // The game our mod is associated with
    [BepInProcess("Rounds.exe")]
    public class DalnoLioPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Used both as the plugin's identifier and as the Harmony instance id in Start.
        /// </summary>
        private const string ModId = "com.dradarix.rounds.mod";
        private const string ModName = "DalnoLio";
        private const string ModVersion = "0.0.1";
        private const string CompatabilityModName = "DalnoLio";
        void Awake()
        {
            CardRegistry.RegisterCard<SalamimitMais>();
            CardRegistry.RegisterCard<ScheisOma>();
            CardRegistry.RegisterCard<ADHS>();
            CardRegistry.RegisterCard<UngarischesGulasch>();
            CardRegistry.RegisterCard<GulaschmitWurst>();
            CardRegistry.RegisterCard<Frankreich>();
            CardRegistry.RegisterCard<Glasfaser>();
            CardRegistry.RegisterCard<Femboy>();
            CardRegistry.RegisterCard<Niewieder>();
            CardRegistry.RegisterCard<UBoot>();
            CardRegistry.RegisterCard<Gay>();
            
        }

        void Start()
        {
            // PatchAll with no arguments applies every Harmony-annotated patch class in this
            // assembly.
            new Harmony(ModId).PatchAll();
        }

        

    }
}
