/*
 * Loads the plugin once and then checks, through CardRegistry, what that load left behind: each of
 * the eleven cards with its title, details and the values its setup wrote, lookups by generic
 * argument and by Type, hidden registration and a rejected second registration. Every test reads
 * the same static registry, so anything one test registers stays there for the tests that run
 * after it.
 */
using System;
using System.Linq;
using System.Reflection;
using DalnoLio;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;
using Xunit;

// CardRegistry is static, so the plugin is loaded once, as the loader does, for all the tests of
// this one class, which xunit runs one after another.
public class CardRegistryTests
{
    /// <summary>
    /// The static constructor runs before any test touches CardRegistry, so Awake and then Start
    /// are called first; if either were missing, GetMethod would return null and the class would
    /// fail to initialize.
    /// </summary>
    static CardRegistryTests()
    {
        DalnoLioPlugin plugin = new GameObject().AddComponent<DalnoLioPlugin>();
        foreach (string message in new[] { "Awake", "Start" })
        {
            typeof(DalnoLioPlugin).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
        }
    }

    /// <summary>
    /// The plugin never registers this type, so the hidden-registration test can register it
    /// itself; its details set only a title, so rarity and theme keep their enum defaults, Common
    /// and DestructiveRed.
    /// </summary>
    public class HiddenCard : SimpleCard
    {
        public override CardDetails Details => new CardDetails { Title = "Hidden" };

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
        }
    }

    [Fact]
    public void LoadingThePluginRegistersAllElevenCards()
    {
        // The ?. turns a missing card into a null title, so the comparison below shows which card
        // is absent instead of throwing.
        string[] titles =
        {
            CardRegistry.GetCard<SalamimitMais>()?.cardName, CardRegistry.GetCard<ScheisOma>()?.cardName,
            CardRegistry.GetCard<ADHS>()?.cardName, CardRegistry.GetCard<UngarischesGulasch>()?.cardName,
            CardRegistry.GetCard<GulaschmitWurst>()?.cardName, CardRegistry.GetCard<Frankreich>()?.cardName,
            CardRegistry.GetCard<Glasfaser>()?.cardName, CardRegistry.GetCard<Femboy>()?.cardName,
            CardRegistry.GetCard<Niewieder>()?.cardName, CardRegistry.GetCard<UBoot>()?.cardName,
            CardRegistry.GetCard<Gay>()?.cardName,
        };
        Assert.Equal(new[]
        {
            "Salami mit Mais", "Scheis Oma", "ADHS", "Ungarisches Gulasch", "Gulasch mit Wurst", "Frankreich",
            "Glasfaser", "Femboy", "Nie wieder", "UBoot", "Gay",
        }, titles);
    }

    [Fact]
    public void RegisteredCardsCarryTheirDetailsAndSetupValues()
    {
        CardInfo femboy = CardRegistry.GetCard<Femboy>();
        Assert.Equal("UWU", femboy.cardDescription);
        Assert.Equal(CardInfo.Rarity.Uncommon, femboy.rarity);
        Assert.Equal(CardThemeColor.CardThemeColorType.MagicPink, femboy.colorTheme);
        Assert.Equal(new[] { "Damage -50%", "Health -50%", "Reload Time -300%", "Ammunition +25" },
            femboy.cardStats.Select(s => $"{s.stat} {s.amount}"));
        Assert.Equal(CardInfoStat.SimpleAmount.lower, femboy.cardStats[0].simepleAmount);
        Gun gun = femboy.gameObject.GetComponent<Gun>();
        // Comparing one tuple checks all four values together, and a failure shows every one of
        // them.
        Assert.Equal((0.5f, 0.5f, 0.25f, 25), (gun.damage, femboy.gameObject.GetComponent<CharacterStatModifiers>().health, gun.reloadTime, gun.ammo));
        // Types are taken from the plugin's assembly, so HiddenCard, declared in the tests, is
        // left out; a multiplier at or below zero fails with the card's name as the message.
        foreach (CardInfo card in typeof(DalnoLioPlugin).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(SimpleCard))).Select(CardRegistry.GetCard))
        {
            Gun cardGun = card.gameObject.GetComponent<Gun>();
            Assert.All(new[] { cardGun.damage, cardGun.reloadTime, cardGun.attackSpeed, cardGun.projectileSpeed,
                card.gameObject.GetComponent<CharacterStatModifiers>().health }, multiplier => Assert.True(multiplier > 0, card.cardName));
        }

        // Scarce and Legendary are the two rarities beyond the game's three, 3 and 4, so the cards
        // must also differ from each other.
        Assert.Equal(RarityUtils.GetRarity("Scarce"), CardRegistry.GetCard<Glasfaser>().rarity);
        Assert.Equal(RarityUtils.GetRarity("Legendary"), CardRegistry.GetCard<Gay>().rarity);
        Assert.NotEqual(CardRegistry.GetCard<Glasfaser>().rarity, CardRegistry.GetCard<Gay>().rarity);

        Gun frankreich = CardRegistry.GetCard<Frankreich>().gameObject.GetComponent<Gun>();
        Assert.Equal((8, 2, 4.5f), (frankreich.numberOfProjectiles, frankreich.bursts, frankreich.timeBetweenBullets));
    }

    [Fact]
    public void LookupByTypeFindsTheSameCardAndNullForAnUnregisteredType()
    {
        Assert.NotNull(CardRegistry.GetCard<UBoot>());
        Assert.Same(CardRegistry.GetCard<UBoot>(), CardRegistry.GetCard(typeof(UBoot)));
        Assert.Null(CardRegistry.GetCard<SimpleCard>());
        Assert.Null(CardRegistry.GetCard(typeof(SimpleCard)));
    }

    [Fact]
    public void HiddenRegistrationStoresTheCardAndHandsItToTheHiddenCards()
    {
        // This registration lasts for the rest of the run because the registry is shared.
        CardRegistry.RegisterCard<HiddenCard>(hidden: true);
        Assert.Contains(CardRegistry.GetCard<HiddenCard>(), ModdingUtils.Utils.Cards.instance.hiddenCards);
        Assert.DoesNotContain(CardRegistry.GetCard<ADHS>(), ModdingUtils.Utils.Cards.instance.hiddenCards);
    }

    [Fact]
    public void RegisteringACardTypeTwiceFailsAndKeepsTheFirst()
    {
        CardInfo first = CardRegistry.GetCard<Gay>();
        // Gay was already registered when the plugin loaded, so the second attempt throws and the
        // stored card stays the same object.
        Assert.Throws<ArgumentException>(() => CardRegistry.RegisterCard<Gay>());
        Assert.Same(first, CardRegistry.GetCard<Gay>());
    }
}
