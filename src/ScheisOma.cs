/*
 * Defines an uncommon card with five effects: more damage and ammunition, and lower reload time,
 * attack speed and health. Details lists the five lines shown on the card. SetupCard applies five
 * values in the same order through a table of setters over the gun and stat modifiers it receives.
 */
using ModsPlus;
using System.Collections.Generic;
using UnityEngine;
using static CardThemeColor;
using static CardInfoStat;

public class ScheisOma : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            // Details returns a new object on every read, so the rarity lookup by name and the art
            // call are repeated each time.
            return new CardDetails
            {
                Title = "Scheis Oma",
                Description = "Meine Scheis Oma ruft mich an",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon"),
                Theme = CardThemeColorType.TechWhite,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://www.shutterstock.com/image-photo/old-woman-pistol-on-gray-600w-123921295.jpg"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        // Every line but the lower health is flagged positive and shows as a
                        // benefit.
                        positive = true,
                        stat = "Damage",
                        amount = "+150%",
                        simepleAmount = SimpleAmount.aLotOf

                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Reload Time",
                        amount = "-60%",
                        simepleAmount = SimpleAmount.Some
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Ammunition",
                        amount = "+4",
                        simepleAmount = SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Attack Speed",
                        amount = "-70%",
                        simepleAmount = SimpleAmount.lower
                    },
                    new CardInfoStat
                    {
                        positive = false,
                        stat = "Health",
                        amount = "-60%",
                        simepleAmount = SimpleAmount.lower
                    }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The table's keys are plain strings, so a misspelt key in the calls below compiles but
        // throws KeyNotFoundException when the card is set up.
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

        // 2.5 is the factor for +150% damage: 1 + 150/100.
        stats["damage"](2.5f);
        // Reductions use 1 - p/100, so -60% reload gives 0.4, the same factor used for health
        // below.
        stats["reload"](0.4f);
        // 4f is cast to int, setting ammo to 4 to match the +4 line.
        stats["ammo"](4f);
        // 0.3 is 1 - 70/100 for the card's -70% attack speed.
        stats["attackSpeed"](0.3f);
        stats["health"](0.4f);
    }
}
