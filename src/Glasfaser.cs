/*
 * Defines a scarce card that trades slower reloads and much slower bullets for triple damage.
 * Details provides the three lines printed on the card. SetupCard sets the real values through a
 * table of field setters over the gun it is handed, and calls only the reload, damage and bullet
 * speed entries.
 */
using UnityEngine;
using ModsPlus;
using System.Collections.Generic;
using static CardThemeColor;
using static CardInfoStat;

public class Glasfaser : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            return new CardDetails
            {
                Title = "Glasfaser",
                Description = "1000 Ping",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Scarce"),
                Theme = CardThemeColorType.TechWhite,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://upload.wikimedia.org/wikipedia/commons/6/63/Fibra_de_vidrio.jpg"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        // The card shows reload +150% and bullet speed -400%; the numbers passed
                        // in SetupCard are 2.5 and 1 / 5.
                        positive = false,
                        stat = "Reload Time",
                        amount = "+150%",
                        simepleAmount = SimpleAmount.aLotOf
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Damage",
                        amount = "+200%",
                        simepleAmount = SimpleAmount.notAssigned

                    },
                    new CardInfoStat
                    {
                        positive = false,
                        stat = "Bullet Speed",
                        amount = "-400%",
                        simepleAmount = SimpleAmount.aLotLower

                    }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Setters assign the value outright; the int casts on ammo, bursts and bounces truncate,
        // and projectiles is floored at 1.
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

        // 2.5 is 1 + 150/100, the factor for the card's +150% reload time.
        stats["reload"](2.5f);
        // 3 follows the same rule for +200% damage: 1 + 2.
        stats["damage"](3f);
        // Bullet speed is divided by 5, the inverse of +400%, which the card text shows as -400%.
        stats["bulletSpeed"](1f / 5f);
    }
}
