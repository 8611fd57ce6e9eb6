/*
 * Defines a rare card that sets a negative time between bullets, adds bursts, and lowers bullet
 * speed and health. Details returns the display data. SetupCard writes four values through a keyed
 * table of setter delegates, touching both the gun and the character stat modifiers.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class HeavilyCompactedBullets : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new CardDetails();
            c.Title = "Heavily Compacted Bullets";
            c.Description = "Be terrified, naive adventurer, for the power before you is mighty...";
            c.ModName = "IxveTo";
            c.Rarity = RarityUtils.GetRarity("Rare");
            c.Theme = CardThemeColor.CardThemeColorType.DestructiveRed;
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/Sx1TpzX9/Screenshot-2023-11-15-000904.png");
            // "-1 seconds" is the text for the -1f passed to timeBetweenBullets below. The health
            // line, like one in Flatulence, uses notAssigned.
            c.Stats = new CardInfoStat[]
       {
            new CardInfoStat
            {
           positive = true,
                stat = "Time Between Bullets",
               amount = "-1 seconds",
                simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
           },
           new CardInfoStat
           {
               positive = true,
                stat = "Bursts",
               amount = "+10",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf
           },
           new CardInfoStat
           {
               positive = false,
                stat = "Bullet Speed",
               amount = "-20%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
           },
           new CardInfoStat
           {
               positive = false,
                stat = "Health",
               amount = "-20%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
           },
       };
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // Health is the one key here that writes to statModifiers instead of the gun. The rest
        // target gun fields.
        Dictionary<string, Action<float>> cardSetters = new Dictionary<string, Action<float>>
        {
                        { "damage", (val) => { gun.damage = val; } },
            { "health", (val) => { statModifiers.health = val; } },
            { "reload", (val) => { gun.reloadTime = val; } },
            { "ammo", (val) => { gun.ammo = (int)val; } },
            { "projectiles", (val) => { gun.numberOfProjectiles = Mathf.Max(1, (int)val); } },
            { "bursts", (val) => { gun.bursts = (int)val; } },
            { "timeBetweenBullets", (val) => { gun.timeBetweenBullets = val; } },
            { "attackSpeed", (val) => { gun.attackSpeed = val; } },
            { "bounces", (val) => { gun.reflects = (int)val; } },
            { "bulletSpeed", (val) => { gun.projectileSpeed = val; } },
        };
        // The timeBetweenBullets setter has no clamp, unlike projectiles, so -1f is stored as
        // given.
        cardSetters ["timeBetweenBullets"](-1f);
        // The value 10f is cast to 10 bursts.
        cardSetters ["bursts"](10f);
        // 0.8 pairs with the -20% bullet speed line.
        cardSetters ["bulletSpeed"](0.8f);
        // Writes 0.8 to statModifiers.health, pairing with the -20% health line.
        cardSetters ["health"](0.8f);
    }
}
