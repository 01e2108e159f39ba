/*
 * Defines a rare card that gives many projectiles and high damage at the cost of most of the
 * player's health. Details carries the displayed lines. SetupCard writes three values through a
 * table of setters, two on the gun and one on the stat modifiers object it receives.
 */
using ModsPlus;
using System.Collections.Generic;
using UnityEngine;
using static CardThemeColor;
using static CardInfoStat;

public class GulaschmitWurst : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            // Built anew each time Details is read; the rarity is looked up by its name string on
            // every read.
            return new CardDetails
            {
                Title = "Gulasch mit Wurst",
                Description = "illegal",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Rare"),
                Theme = CardThemeColorType.EvilPurple,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://de.rc-cdn.community.thermomix.com/recipeimage/3tvzj1zm-1fc3f-170564-4a364-6z3ttaha/cb3eb473-eeed-42d7-a8f3-1b0d4ec71f24/main/kartoffelgulasch-mit-wuerstel.jpg"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                {
                    // Card text shows +10 projectiles, +250% damage and -140% health; SetupCard
                    // passes 10, 3.5 and 1 / 2.4.
                    positive = true,
                    stat = "Projectiles",
                    amount = "+10",
                    simepleAmount = SimpleAmount.aLotOf
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+250%",
                    simepleAmount = SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat
                {
                    positive = false,
                    stat = "Health",
                    amount = "-140%",
                    simepleAmount = SimpleAmount.aLotLower
                }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The health key is the only entry that targets statModifiers rather than gun.
        Dictionary<string, System.Action<float>> stats = new Dictionary<string, System.Action<float>>
        {
            { "damage", (val) => gun.damage = val },
            { "health", (val) => statModifiers.health = val },
            { "reload", (val) => gun.reloadTime = val },
            { "ammo", (val) => gun.ammo = (int)val },
            { "projectiles", (val) => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
            { "bursts", (val) => gun.bursts = (int)val },
            { "timeBetweenBullets", (val) => gun.timeBetweenBullets = val },
            { "attackSpeed", (val) => gun.attackSpeed = val },
            { "bounces", (val) => gun.reflects = (int)val },
            { "bulletSpeed", (val) => gun.projectileSpeed = val },
        };

        // 10f passes through the int cast and the Mathf.Max floor of 1 unchanged, giving 10
        // projectiles.
        stats["projectiles"](10f);
        // 3.5 is 1 + 250/100, the factor for the card's +250% damage.
        stats["damage"](3.5f);
        // Health is divided by 2.4, the inverse of +140%, shown on the card as -140%.
        stats["health"](1f / 2.4f);
    }
}
