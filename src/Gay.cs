/*
 * Defines a legendary card with two effects: a large number of bounces and faster attack speed.
 * The stat lines in Details are only display text. SetupCard writes the values by calling two
 * entries from a table of setters bound to the gun it is given.
 */
using UnityEngine;
using ModsPlus;
using System.Collections.Generic;
using static CardThemeColor;
using static CardInfoStat;

public class Gay : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            return new CardDetails
            {
                Title = "Gay",
                Description = "Gay",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Legendary"),
                Theme = CardThemeColorType.MagicPink,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://upload.wikimedia.org/wikipedia/commons/thumb/4/48/Gay_Pride_Flag.svg/2560px-Gay_Pride_Flag.svg.png"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        // +100 bounces matches the 100f that SetupCard passes to gun.reflects.
                        positive = true,
                        stat = "Bounces",
                        amount = "+100",
                        simepleAmount = SimpleAmount.notAssigned

                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Attack Speed",
                        amount = "+50%",
                        simepleAmount = SimpleAmount.notAssigned

                    }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The table is local and rebuilt on each call, and each lambda captures this call's gun or
        // statModifiers. Entries this card never calls are still built.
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

        // 100f is cast to the int 100 for gun.reflects.
        stats["bounces"](100f);
        // 1.5 is the factor for the card's +50% attack speed: 1 + 50/100.
        stats["attackSpeed"](1.5f);
    }
}
