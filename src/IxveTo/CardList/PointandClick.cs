/*
 * Defines a rare card that raises bullet speed sharply while slowing reloads and lowering damage.
 * Details supplies the card text and three stat lines. SetupCard applies the matching values by
 * calling entries from a string-keyed table of setters bound to the supplied gun.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class PointandClick : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new CardDetails();
            c.Title = "Point and Click";
            c.Description = "It's simple, really...";
            c.ModName = "IxveTo";
            c.Rarity = RarityUtils.GetRarity("Rare");
            c.Theme = CardThemeColor.CardThemeColorType.FirepowerYellow;
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/ZqcfgSKn/Screenshot-2023-11-14-233116.png");
            // Each amount string matches a multiplier in SetupCard: +1000% → 11, +50% → 1.5 and
            // -20% → 0.8.
            c.Stats = new CardInfoStat[]
           {
            new CardInfoStat
            {
           positive = true,
                stat = "Bullet Speed",
               amount = "+1000%",
                simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
           },
           new CardInfoStat
           {
               positive = false,
                stat = "Reload Time",
               amount = "+50%",
                simepleAmount = CardInfoStat.SimpleAmount.Some
           },
           new CardInfoStat
           {
               positive = false,
                stat = "Damage",
               amount = "-20%",
                simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
           },
           }; 
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // Only the bulletSpeed, reload and damage entries are called. The table is rebuilt on each
        // SetupCard call.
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
        // +1000% means ten times extra on top of the base, so 1 + 10 = 11, which is stored
        // unchanged in gun.projectileSpeed.
        cardSetters ["bulletSpeed"](11f);
        // 1.5 is written to gun.reloadTime, pairing with the +50% reload line.
        cardSetters ["reload"](1.5f);
        // Damage is assigned 0.8, matching -20%.
        cardSetters ["damage"](0.8f);
    }
}
