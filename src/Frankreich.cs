/*
 * Defines a common card that spreads fire into bursts of many projectiles with a long gap between
 * shots. Details holds the four lines drawn on the card, and SetupCard writes the corresponding
 * values through a table of setters over the gun it receives. The text and the numbers live in
 * separate places and must be edited together.
 */
using ModsPlus;
using System.Collections.Generic;
using UnityEngine;
using static CardThemeColor;
using static CardInfoStat;

public class Frankreich : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            return new CardDetails
            {
                Title = "Frankreich",
                Description = "Aso Frankreich",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common"),
                Theme = CardThemeColorType.DefensiveBlue,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://upload.wikimedia.org/wikipedia/commons/0/01/Deutschland_Besatzungszonen_1945.svg"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        // Time between bullets is shown in seconds rather than as a percentage,
                        // and SetupCard writes 4.5 to the gun as is.
                        positive = true,
                        stat = "Time Between Bullets",
                        amount = "+4.5 seconds",
                        simepleAmount = SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                {
                    positive = true,
                    stat = "Bursts",
                    amount = "+2",
                    simepleAmount = SimpleAmount.notAssigned
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+19%",
                    simepleAmount = SimpleAmount.notAssigned
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Projectiles",
                    amount = "+8",
                    simepleAmount = SimpleAmount.notAssigned
                }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Every setter assigns directly; bursts and projectiles truncate to int, and projectiles
        // never falls below 1.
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

        stats["timeBetweenBullets"](4.5f);
        // 2f becomes 2 bursts after the int cast.
        stats["bursts"](2f);
        stats["damage"](1.2f);
        // Mathf.Max leaves any value of 1 or more unchanged, so 8 stays 8 projectiles.
        stats["projectiles"](8f);
    }
}
