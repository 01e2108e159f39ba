/*
 * Defines a card that lists three positive stat rows and, in SetupCard, writes health, damage and
 * ammo values through the same name-to-setter dictionary the other card uses. As there, the
 * Details rows are only shown to the player and are not read when the card's values are applied.
 */
using ModsPlus;
using UnityEngine;
using System;
using System.Collections.Generic;

public class UngarischesGulasch : SimpleCard
{
    /// <summary>
    /// Builds a fresh CardDetails on each read, with "Common" rarity looked up by name, the
    /// NatureBrown theme, and art loaded from a URL.
    /// </summary>
    public override CardDetails Details {
        get {
            CardDetails c = new CardDetails();
            c.Title = "Ungarisches Gulasch";
            c.Description = "Das gute";
            c.ModName = "DalnoLio";
            c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.NatureBrown;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://www.kuechengoetter.de/uploads/media/630x630/06/24466-ungarisches-gulasch-mit-paprika-und-majoran.jpg?v=1-0");
            c.Stats = new CardInfoStat[]
            {
                new CardInfoStat
                {
                    // These rows are display text only, and the Ammunition row uses notAssigned
                    // for its simple amount.
                    positive = true,
                    stat = "Health",
                    amount = "+89%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf,
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+70%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf,
                },
                new CardInfoStat
                {
                    positive = true,
                    stat = "Ammunition",
                    amount = "+4",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned,
                },
            };
            return c;
        }
    }
    public override void SetupCard(
    CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block
)
    {
        // Each entry writes directly into gun or statModifiers when it is called, and only three
        // of the ten keys are used below.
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
        // The health and damage setters store the floats unchanged, so health becomes 1.9 and
        // damage becomes 1.7.
        actionDictionary["health"](1.9f);
        actionDictionary["damage"](1.7f);
        // The ammo setter truncates to int, so 4f becomes 4.
        actionDictionary["ammo"](4f);
    }
}
