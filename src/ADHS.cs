/*
 * Defines a legendary card whose printed stat lines come from the Details getter and whose real
 * effect comes from SetupCard, which writes three values into the gun it is handed. SetupCard
 * builds a table from stat keys to setters over the passed gun and stat modifiers, then calls only
 * the reload, bounces and bullet speed entries.
 */
using ModsPlus;
using System.Collections.Generic;
using UnityEngine;
using static CardThemeColor;
using static CardInfoStat;

public class ADHS : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            // A new CardDetails is built on every read of Details, so the rarity lookup and the
            // art call run again each time; the Stats entries are display text and do not feed
            // SetupCard.
            return new CardDetails
            {
                Title = "ADHS",
                Description = "MY BRAIN GO WEEEEEEEEE",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Legendary"),
                Theme = CardThemeColorType.DestructiveRed,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://images.example/cards/adhs.webp"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                {
                    positive = true,
                    stat = "Reload Time",
                    amount = "-300%",
                    simepleAmount = SimpleAmount.aLotLower
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Bounces",
                    amount = "+20",
                    simepleAmount = SimpleAmount.aLotOf
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Bullet Speed",
                    amount = "+200%",
                    simepleAmount = SimpleAmount.notAssigned
                }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Each entry captures gun or statModifiers and assigns the field it names rather than
        // combining with it. Integer fields truncate toward zero, and projectiles is raised to at
        // least 1, so 0.5 becomes 0 and then 1. A key missing from the table makes the indexer
        // throw KeyNotFoundException.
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

        // The card text's -300% reload is read as the inverse of +300%: a quarter of the reload
        // time. Only the number passed here reaches the gun.
        stats["reload"](1f / 4f);
        // Twenty reflections on the gun match the card's +20 bounces; the int cast leaves 20f as
        // 20.
        stats["bounces"](20f);
        // 3 is the factor for +200% bullet speed: 1 + 200/100 = 3.
        stats["bulletSpeed"](3f);
    }
}
