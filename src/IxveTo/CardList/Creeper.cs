/*
 * Defines a common card that doubles damage, cuts ammunition and slows reloading. Details
 * describes the card for display. SetupCard builds a table of setters over the supplied gun and
 * stat modifiers, then calls three of them with the values behind those lines.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class Creeper : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new CardDetails();
            c.Title = "Creeper";
            c.Description = "Creeper! Aw, man!";
            c.ModName = "IxveTo";
            // The rarity is looked up by its name through RarityLib rather than taken from an enum
            // value.
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.PoisonGreen;
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/28DzBypf/Screenshot-2023-11-14-225600.png");
            // There are three stat lines here. Each has a matching call at the end of SetupCard.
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
               positive = false,
                stat = "Ammunition",
               amount = "-100",
                simepleAmount = CardInfoStat.SimpleAmount.aLotLower
           },
           new CardInfoStat
           {
               positive = false,
                stat = "Reload Time",
               amount = "+30%",
                simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
           },
       };
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // Only the damage, ammo and reload entries are used here. The others are built and then
        // dropped when the method returns.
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
        // 2 pairs with the +100% damage line. Each call writes a different field, so the order of
        // the three calls does not matter.
        cardSetters ["damage"](2f);
        // The ammo setter casts to int, so -100f becomes exactly -100. That value is written as
        // given, not scaled.
        cardSetters ["ammo"](-100f);
        // 1.3 pairs with the +30% reload time line.
        cardSetters ["reload"](1.3f);
    }
}
