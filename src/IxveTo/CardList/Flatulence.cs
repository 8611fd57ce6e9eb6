/*
 * Defines a legendary card that adds many bursts and more time between bullets while slowing
 * bullets. Details gives the displayed data. SetupCard looks up three setters by key in a delegate
 * table built over the supplied gun and writes their values.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class Flatulence : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new CardDetails();
            c.Title = "Flatulence";
            c.Description = "Better out than in...";
            c.ModName = "IxveTo";
            c.Rarity = RarityUtils.GetRarity("Legendary");
            c.Theme = CardThemeColor.CardThemeColorType.FirepowerYellow;
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/4dppByWT/Screenshot-2023-11-14-225957.png");
            // The second line uses SimpleAmount.notAssigned, while the others pick a size word.
            c.Stats = new CardInfoStat[]
       {
            new CardInfoStat
            {
           positive = true,
                stat = "Bursts",
               amount = "+10",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf
           },
           new CardInfoStat
           {
               positive = true,
                stat = "Time Between Bullets",
               amount = "+0.1 seconds",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
           },
           new CardInfoStat
           {
               positive = false,
                stat = "Bullet Speed",
               amount = "-20%",
                simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
           },
       };
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // Every card builds the same table. Only the keys that are indexed below have any effect.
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
        // 10f is cast to 10 bursts, matching the +10 line.
        cardSetters ["bursts"](10f);
        // 0.1 is written as the time between bullets, shown as "+0.1 seconds".
        cardSetters ["timeBetweenBullets"](0.1f);
        // 0.8 pairs with the -20% bullet speed line, since 1 − 0.2 = 0.8.
        cardSetters ["bulletSpeed"](0.8f);
    }
}
