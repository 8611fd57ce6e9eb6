/*
 * Loads the IxveTo plugin the way its host would, then prints a report for each CustomCard
 * subclass in the plugin's assembly, in name order. For each card the report gives its name,
 * rarity, colour theme, mod name, description, stats and art, plus the numbers on its Gun and
 * CharacterStatModifiers components.
 */
using System;
using System.Linq;
using IxveTo;
using RarityLib.Utils;
using UnboundLib.Cards;
using UnityEngine;

// Plays the host's part: BepInEx adds the plugin to a game object, Unity runs its Awake and then its Start.
GameObject host = new GameObject("BepInEx");
host.AddComponent<IxveToPlugin>();
// AddComponent has already run Awake, so this runs Start next, and CardRegistry is only read after
// both have run.
host.SendMessage("Start");

string[] rarityNames = { "Common", "Uncommon", "Rare", "Legendary", "Divine" };
foreach (Type type in typeof(IxveToPlugin).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(CustomCard))).OrderBy(type => type.Name))
{
    CardInfo card = CardRegistry.GetCard(type);
    Gun gun = card.GetComponent<Gun>();
    // Maps the numeric rarity back to a name by asking RarityUtils for each of the five names in
    // turn, and First throws if none matches.
    string rarity = rarityNames.First(name => RarityUtils.GetRarity(name) == card.rarity);
    Console.WriteLine($"{card.cardName} ({rarity}, {card.colorTheme}, {card.modName})");
    Console.WriteLine($"    {card.cardDescription}");
    foreach (CardInfoStat stat in card.cardStats)
    {
        Console.WriteLine($"    {(stat.positive ? "+" : "-")} {stat.stat}: {stat.amount} ({stat.simepleAmount})");
    }
    Console.WriteLine($"    art: {card.cardArt.name}");
    Console.WriteLine($"    gun: damage {gun.damage}, reloadTime {gun.reloadTime}, ammo {gun.ammo}, numberOfProjectiles {gun.numberOfProjectiles}, bursts {gun.bursts}, timeBetweenBullets {gun.timeBetweenBullets}, attackSpeed {gun.attackSpeed}, reflects {gun.reflects}, projectileSpeed {gun.projectileSpeed}");
    Console.WriteLine($"    health {card.GetComponent<CharacterStatModifiers>().health}");
}
