/*
 * Defines a legendary card with extreme damage, projectile and bounce values, balanced by a very
 * long reload. Details lists the four lines shown to players. SetupCard writes the four matching
 * values into the received gun through a table of named setters.
 */
using ModsPlus;
using System.Collections.Generic;
using UnityEngine;
using static CardThemeColor;
using static CardInfoStat;

public class Niewieder : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            return new CardDetails
            {
                Title = "Nie wieder",
                Description = "ICH BENUTZ DIESES ITEM NIE WIEDER",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Legendary"),
                Theme = CardThemeColorType.EvilPurple,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://image.futurezone.at/images/cfs_landscape_1232w_693h/2658842/x.jpg"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        // The positive flag decides whether a line is drawn as a benefit; only the
                        // reload line here is marked false.
                        positive = true,
                        stat = "Damage",
                        amount = "+1900%",
                        simepleAmount = SimpleAmount.aHugeAmountOf

                    },
                    new CardInfoStat
                {
                    positive = true,
                    stat = "Projectiles",
                    amount = "+30",
                    simepleAmount = SimpleAmount.aHugeAmountOf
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
                    positive = false,
                    stat = "Reload Time",
                    amount = "+4900%",
                    simepleAmount = SimpleAmount.aHugeAmountOf
                }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The table is local and rebuilt per call; each setter overwrites its field, with int
        // truncation for counts and a floor of 1 on projectiles.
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

        // 20 is 1 + 1900/100, the damage factor for +1900%.
        stats["damage"](20f);
        // 30f becomes 30 projectiles after the int cast, and the Mathf.Max floor does not change
        // it.
        stats["projectiles"](30f);
        // Bounces go to gun.reflects as the int 20.
        stats["bounces"](20f);
        // 50 is the reload factor for +4900%: 1 + 4900/100 = 50.
        stats["reload"](50f);
       
    }
}
