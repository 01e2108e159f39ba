/*
 * Defines a card that shows a set of stat rows in its details and, in SetupCard, writes values
 * straight into fields of the gun and stat modifiers it is given. The stat rows in Details are
 * display text only. The numbers that take effect are the ones passed through the name-to-setter
 * dictionary at the end of SetupCard.
 */
using System;
using System.Collections.Generic;
using ModsPlus;
using UnityEngine;

public class UBoot : SimpleCard
{

    /// <summary>
    /// Builds a new CardDetails object on every read. The rarity is looked up by the name "Common"
    /// through RarityLib, and the art is loaded from a URL through DeckSmithUtil.
    /// </summary>
    public override CardDetails Details {
        get {
            CardDetails c = new CardDetails();
            c.Title = "UBoot";
            c.Description = "Deine Leistung sinkt";
            c.ModName = "DalnoLio";
            c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.DefensiveBlue;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://www.ndr.de/kultur/uboot884_v-quadratl.jpg");
            c.Stats = new CardInfoStat[]
            {
                new CardInfoStat
                {
                    // The amount strings are never parsed. If a value in SetupCard changes, the
                    // matching row here has to be updated by hand.
                    positive = false,
                    stat = "Damage",
                    amount = "-150%",
                    simepleAmount = CardInfoStat.SimpleAmount.lower,
                },
                new CardInfoStat
                {
                    positive = false,
                    stat = "Health",
                    amount = "-150%",
                    simepleAmount = CardInfoStat.SimpleAmount.lower,
                },
                new CardInfoStat
                {
                    positive = false,
                    stat = "Reload Time",
                    amount = "+50%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some,
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Projectiles",
                    amount = "+10",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf,
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Ammunition",
                    amount = "+20",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf,
                },
            };
            return c;
        }
    }
    /// <summary>
    /// Each lambda in the dictionary captures gun or statModifiers, so calling an entry writes that
    /// field at once. Only five of the ten keys are used here. Looking up a key that is not in the
    /// dictionary throws KeyNotFoundException.
    /// </summary>
    public override void SetupCard(
    CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block
)
    {
        // I created a dictionary that groups all settings to put them in a single line of code
        Dictionary<string, Action<float>> actionDictionary = new Dictionary<string, Action<float>>()
{
    { "damage", (float val) => gun.damage = val },
    { "health", (float val) => statModifiers.health = val},
    { "reload", (float val) => gun.reloadTime = val },
    { "ammo", (float val) => gun.ammo = (int)val},
    { "projectiles", (float val) => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
    { "bursts", (float val) => gun.bursts = (int)val },
    { "timeBetweenBullets", (float val) => gun.timeBetweenBullets = val },
    { "attackSpeed", (float val) => gun.attackSpeed = val },
    { "bounces", (float val) => gun.reflects = (int)val },
    { "bulletSpeed", (float val) => gun.projectileSpeed = val }
};
        // -150% is read as the inverse of +150%: damage and health are divided by 2.5.
        actionDictionary["damage"](1f / 2.5f);
        actionDictionary["health"](1f / 2.5f);
        // Sets reloadTime to 1.5, which matches the "+50%" row.
        actionDictionary["reload"](1.5f);
        // The projectiles setter casts to int and clamps the result to at least 1. 10f stays 10,
        // while 0.5f would truncate to 0 and then be raised to 1.
        actionDictionary["projectiles"](10f);
        // The ammo setter truncates to int, so 20f is stored as 20.
        actionDictionary["ammo"](20f);

    }
}
