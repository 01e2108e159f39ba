// The start: plays the loader's and the engine's part for the plugin (puts it on a GameObject, then
// calls its Awake and its Start by name, as the engine does), then lists the cards it registered.
using System;
using System.Linq;
using System.Reflection;
using DalnoLio;
using UnboundLib.Cards;
using UnityEngine;

DalnoLioPlugin plugin = new GameObject("DalnoLio").AddComponent<DalnoLioPlugin>();
foreach (string message in new[] { "Awake", "Start" })
{
    typeof(DalnoLioPlugin).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
}

foreach (Type type in typeof(DalnoLioPlugin).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(CustomCard))))
{
    CardInfo card = CardRegistry.GetCard(type);
    Gun gun = card.gameObject.GetComponent<Gun>();
    CharacterStatModifiers stats = card.gameObject.GetComponent<CharacterStatModifiers>();
    Console.WriteLine($"{card.cardName}: \"{card.cardDescription}\", rarity {card.rarity}, theme {card.colorTheme}");
    foreach (CardInfoStat stat in card.cardStats)
    {
        Console.WriteLine($"  {stat.stat} {stat.amount}");
    }
    Console.WriteLine($"  damage {gun.damage}, health {stats.health}, reloadTime {gun.reloadTime}, ammo {gun.ammo}, "
        + $"numberOfProjectiles {gun.numberOfProjectiles}, bursts {gun.bursts}, timeBetweenBullets {gun.timeBetweenBullets}, "
        + $"attackSpeed {gun.attackSpeed}, reflects {gun.reflects}, projectileSpeed {gun.projectileSpeed}");
}
