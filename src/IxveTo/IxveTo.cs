using BepInEx;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;
namespace IxveTo
{
    // These are the mods that are required for our mod to work
    [BepInDependency("com.willis.rounds.unbound")]
    [BepInDependency("com.willis.rounds.modsplus")]
    [BepInDependency("root.rarity.lib")]

    // Declares our mod to Bepin
    [BepInPlugin(ModId, ModName, ModVersion)]
    // The game our mod is associated with
    [BepInProcess("Rounds.exe")]
    public class IxveToPlugin : BaseUnityPlugin

    {
        /// <summary>
        /// Cards are registered here in Awake, which runs before Start applies the Harmony patches.
        /// </summary>
        void Awake()
        {
            // Do your card registration and any other initial setup inside of an Awake method like below.
            CardRegistry.RegisterCard<HeavilyCompactedBullets>();


            CardRegistry.RegisterCard<BeachedWhale>();
            CardRegistry.RegisterCard<TIGGER>();
            CardRegistry.RegisterCard<BecomeSam>();
            CardRegistry.RegisterCard<BecomeLemon>();
            CardRegistry.RegisterCard<BecomeLime>();
            CardRegistry.RegisterCard<BecomeCyteTix>();
            CardRegistry.RegisterCard<PointandClick>();
            CardRegistry.RegisterCard<BecomeSykes>();
            CardRegistry.RegisterCard<BecomeMoth>();
            CardRegistry.RegisterCard<BecomeWeak>();
            CardRegistry.RegisterCard<Flatulence>();
            CardRegistry.RegisterCard<Constipation>();
            CardRegistry.RegisterCard<Diarrhea>();
            CardRegistry.RegisterCard<Waldo>();

            CardRegistry.RegisterCard<Creeper>();
            CardRegistry.RegisterCard<BeachedYouth>();
            CardRegistry.RegisterCard<Scam>();
            CardRegistry.RegisterCard<Pooper>();

            CardRegistry.RegisterCard<CouchPotato>();
            CardRegistry.RegisterCard<DiePeasants>();
            CardRegistry.RegisterCard<Um>();

        }
        /// <summary>
        /// The Harmony instance is created with ModId as its id, so changing ModId also changes the
        /// id the patches are registered under.
        /// </summary>
        void Start()

        {
            // Pretty standard use of unity functions. This is called when the game starts.

            // We use HarmonyPatchAll to handle applying all of our harmony patches in the project.
            // This saves us from having to individually type them out each time, which can get tedious and annoying.
            new Harmony(ModId).PatchAll();
        }

        // Declares information about our mod for BepInEx
        private const string ModId = "com.cytetix.rounds.mod";
        /// <summary>
        /// Matches the "IxveTo" literal each card sets as its ModName. The cards use the string
        /// directly, so a rename has to be made in every card file as well.
        /// </summary>
        private const string ModName = "IxveTo";
        /// <summary>
        /// Passed to BepInPlugin as the plugin version.
        /// </summary>
        private const string ModVersion = "0.0.6";

        // The name of the compatability mod
        private const string CompatabilityModName = "IxveTo";
    }
}
