/*
 * Defines an uncommon card that quadruples health and shortens reloads. Details holds the two
 * displayed stat lines. SetupCard writes the two matching values, one to the stat modifiers object
 * and one to the gun, through a table of setters built on each call.
 */
using ModsPlus;
using System.Collections.Generic;
using UnityEngine;
using static CardThemeColor;
using static CardInfoStat;

public class SalamimitMais : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            return new CardDetails
            {
                Title = "Salami mit Mais",
                Description = "Das ist das Beste was ich je gegessen hab",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon"),
                Theme = CardThemeColorType.FirepowerYellow,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://images.example/cards/salami.jpg"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        // +300% health maps to the factor 4 that SetupCard passes: 1 + 300/100.
                        positive = true,
                        stat = "Health",
                        amount = "+300%",
                        simepleAmount = SimpleAmount.aLotOf

                    },
                    new CardInfoStat
                    {
                        positive = false,
                        stat = "Reload Time",
                        amount = "-111%",
                        simepleAmount = SimpleAmount.Some
                    }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Only health and reload are called; health writes to statModifiers and reload to gun,
        // both by plain assignment.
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

        // Health takes the float directly; unlike ammo, bursts or bounces, it is not cast to int.
        stats["health"](4f);
        // Reload is divided by 2.11, the inverse of +111%, shown as -111%.
        stats["reload"](1f / 2.11f);
    }
}
