/*
 * Defines an uncommon card that gives a small rise to damage and health. The Details getter
 * supplies the title, text, rarity, theme, art and stat lines shown on the card. SetupCard writes
 * the matching values onto the gun and stat-modifier objects it receives, using a table of named
 * setter delegates.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class CouchPotato : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            // A new CardDetails is built on every read of Details, so nothing is cached between
            // reads.
            CardDetails c = new CardDetails();
            c.Title = "Couch Potato";
            c.Description = "Legend tells of a being, half root vegetable, half flesh, completely couch... ";
            c.ModName = "IxveTo";
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.EvilPurple;
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/vmjmJXLV/IMG-4213-Copy.png");
            // These entries are display text only. The values actually applied come from
            // SetupCard, so the two must be edited together to keep the card text matching its
            // effect.
            c.Stats = new CardInfoStat[]
       {
            new CardInfoStat
            {
           positive = true,
                stat = "Damage",
               amount = "+1%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
           },
            new CardInfoStat
            {
                positive = true,
                stat = "Health",
                amount = "+1%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
            }
       };
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // Each delegate captures the gun or statModifiers passed in and assigns the value rather
        // than adding to it. The keys let the calls below pick a field by name, and the integer
        // fields truncate the float with a cast.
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
        // 1.01 pairs with the +1% shown above. Indexing with a key that is not in the table throws
        // KeyNotFoundException, so a misspelt key fails at setup.
        cardSetters ["damage"](1.01f);
        cardSetters ["health"](1.01f);
    }
}
