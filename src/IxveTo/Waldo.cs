/*
 * Defines a Divine-rarity card for the IxveTo mod. Details supplies the card's text, theme, art
 * and nine stat lines, and SetupCard writes nine gun and health values through a table of named
 * setters. As in the other cards, the shown amounts are hand-written strings, so each displayed
 * figure only matches the value SetupCard writes as long as both are kept in step.
 */
using ModsPlus;
using RarityLib.Utils;
using System;
using System.Collections.Generic;
using UnityEngine;

public class Waldo : ModsPlus.SimpleCard
{
    public override SimpleCard.CardDetails Details
    {
        get
        {
            CardDetails c = new SimpleCard.CardDetails();
            c.Title = "Waldo";
            c.Description = "You found him.";
            c.ModName = "IxveTo";
            // The rarity is fetched by the name "Divine", so that rarity has to be registered
            // under this exact name.
            c.Rarity = RarityUtils.GetRarity("Divine");
            c.Theme = CardThemeColor.CardThemeColorType.DestructiveRed;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/G2JNyLwX/Screenshot-2023-11-14-225304.png");
            // All nine lines are flagged positive. Reload Time and Attack Speed show -20% because
            // for those two a smaller value counts as the gain.
            c.Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Damage",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Health",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Reload Time",
                        amount = "-20%",
                        simepleAmount = CardInfoStat.SimpleAmount.Some
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Ammunition",
                        amount = "+3",
                        simepleAmount = CardInfoStat.SimpleAmount.Some
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Projectiles",
                        amount = "+1",
                        simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Bursts",
                        amount = "+1",
                        simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Time Between Bullets",
                        amount = "+0.2 seconds",
                        simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Attack Speed",
                        amount = "-20%",
                        simepleAmount = CardInfoStat.SimpleAmount.Some
                    },
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Bullet Speed",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.Some
                    }
                };
            return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The setter table is rebuilt on every call and captures this call's gun and
        // statModifiers. The "projectiles" entry truncates and then clamps, so 0.5 becomes (int)0,
        // which Mathf.Max lifts to 1. Every setter assigns rather than adds.
        var cardSetters = new Dictionary<string, Action<float>>
            {
                { "damage", val => gun.damage = val },
                { "health", val => statModifiers.health = val },
                { "reload", val => gun.reloadTime = val },
                { "ammo", val => gun.ammo = (int)val },
                { "projectiles", val => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
                { "bursts", val => gun.bursts = (int)val },
                { "timeBetweenBullets", val => gun.timeBetweenBullets = val },
                { "attackSpeed", val => gun.attackSpeed = val },
                { "bounces", val => gun.reflects = (int)val },
                { "bulletSpeed", val => gun.projectileSpeed = val }
            };
        // Damage and health are both set to 2, which the card text presents as +100% each.
        cardSetters["damage"](2);
        cardSetters["health"](2);
        // Reload time is set to 0.8. The card shows this as -20%, since 1 - 0.8 = 0.2.
        cardSetters["reload"](0.8f);
        // Ammo, projectiles and bursts get the whole numbers 3, 1 and 1, so the int casts lose
        // nothing. The card shows them as +3, +1 and +1.
        cardSetters["ammo"](3);
        cardSetters["projectiles"](1);
        cardSetters["bursts"](1);
        // Time between bullets is set to 0.2, shown on the card as +0.2 seconds.
        cardSetters["timeBetweenBullets"](0.2f);
        // Attack speed is set to 0.8, the value the card lists as -20%.
        cardSetters["attackSpeed"](0.8f);
        // Projectile speed is set to 2, shown as +100%.
        cardSetters["bulletSpeed"](2);
    }
}
