/*
 * Defines an uncommon card that trades damage and health for faster reloads and more ammunition.
 * Its Details getter supplies the four stat lines shown on the card. SetupCard applies the
 * matching values by looking up setters in a table built over the gun and stat modifiers it
 * receives. The two parts are not linked in code, so a change to one must be mirrored in the
 * other.
 */
using UnityEngine;
using ModsPlus;
using System.Collections.Generic;
using static CardThemeColor;
using static CardInfoStat;

public class Femboy : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            return new CardDetails
            {
                Title = "Femboy",
                Description = "UWU",
                ModName = "DalnoLio",
                Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon"),
                Theme = CardThemeColorType.MagicPink,
                Art = DeckSmithUtil.Instance.GetArtFromUrl("https://lh3.googleusercontent.com/X1qWXvvSE9BB7KAQLjr8MQkSt6IixVzF5JWC6a1T8psNWtj8qmwzzMYgMdSkk6yymul94z6zggBIyyjXHC0yuuIWNA=w640-h400-e365-rj-sc0x00ffffff"),
                Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        // Both negative lines are flagged positive = false so they render as
                        // drawbacks; each -50% text corresponds to the factor 0.5 passed to damage
                        // and health in SetupCard.
                        positive = false,
                        stat = "Damage",
                        amount = "-50%",
                        simepleAmount = SimpleAmount.lower

                    },
                    new CardInfoStat
                    {
                        positive = false,
                        stat = "Health",
                        amount = "-50%",
                        simepleAmount = SimpleAmount.notAssigned

                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Reload Time",
                        amount = "-300%",
                        simepleAmount = SimpleAmount.notAssigned
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Ammunition",
                        amount = "+25",
                        simepleAmount = SimpleAmount.aLotOf
                    }
                }
            };
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Only damage, health, reload and ammo are used here, and each call overwrites its field
        // instead of combining with it.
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

        // A reduction maps to 1 - p/100, so -50% gives 0.5.
        stats["damage"](0.5f);
        stats["health"](0.5f);
        // Reload gets a quarter here too, the inverse of +300%; the card text calls it -300%.
        stats["reload"](1f / 4f);
        // 25f is cast to int for gun.ammo, giving the +25 ammunition shown on the card.
        stats["ammo"](25f);
    }
}
