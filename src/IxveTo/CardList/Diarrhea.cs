/*
 * Defines a legendary card that raises damage, projectiles and bursts, adds time between bullets
 * and lowers ammunition. Details returns the display data. SetupCard routes five values through a
 * keyed table of setter delegates onto the gun it receives.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class Diarrhea : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new CardDetails();
            c.Title = "Diarrhea";
            c.Description = "Let it go! Let it go! Can't hold it in anymore! Or something like that...";
            c.ModName = "IxveTo";
            // The rarity comes from a name lookup. Unlike CouchPotato and Creeper, this card asks
            // for "Legendary".
            c.Rarity = RarityUtils.GetRarity("Legendary");
            c.Theme = CardThemeColor.CardThemeColorType.FirepowerYellow;
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/vmfvS0mj/Screenshot-2023-11-14-230240.png");
            // There are five display lines. Their amounts are text and are not parsed, so each one
            // is kept in step with its call in SetupCard by hand.
            c.Stats = new CardInfoStat[]
       {
            new CardInfoStat
            {
           positive = true,
                stat = "Damage",
               amount = "+50%",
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
               amount = "+4",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf
           },
           new CardInfoStat
           {
               positive = true,
                stat = "Time Between Bullets",
               amount = "+0.1 seconds",
                simepleAmount = CardInfoStat.SimpleAmount.Some
           },
           new CardInfoStat
           {
               positive = false,
                stat = "Ammunition",
               amount = "-5",
                simepleAmount = CardInfoStat.SimpleAmount.lower
           },
       };
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // The table holds the same setters in every card file. Each lambda closes over this call's
        // gun and statModifiers.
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
        // 1.5 pairs with +50% damage.
        cardSetters ["damage"](1.5f);
        // The projectiles setter truncates and then clamps with Mathf.Max(1, …). 1f gives 1, and
        // 0.9f would truncate to 0 and be raised back to 1.
        cardSetters ["projectiles"](1f);
        // The value 4f is cast to 4 bursts.
        cardSetters ["bursts"](4f);
        // This value is stored as a float with no clamp, so 0.1 is written directly and pairs with
        // "+0.1 seconds".
        cardSetters ["timeBetweenBullets"](0.1f);
        // The value -5f is cast to -5 ammo, matching the -5 line.
        cardSetters ["ammo"](-5f);
    }
}
