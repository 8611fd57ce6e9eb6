/*
 * Defines a common card that sets the gun's ammo field to one. Details shows a single stat line,
 * and SetupCard applies the matching value through the ammo entry of the shared setter table.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class Scam : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new CardDetails();
            c.Title = "Scam";
            c.Description = "Is it too good to be true?";
            c.ModName = "IxveTo";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.EvilPurple;
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/B6qPtW0r/Screenshot-2023-11-14-231508.png");
            // The single line is flagged positive = false even though its amount reads "+1". The
            // flag and the text are set independently.
            c.Stats = new CardInfoStat[]
           {
            new CardInfoStat
            {
           positive = false,
                stat = "Ammunition",
               amount = "+1",
                simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
           },
           };
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // The setter table is built per call and captures this call's gun. Only "ammo" is used.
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
        // 1f is cast to 1 and assigned to gun.ammo, matching the "+1" text.
        cardSetters ["ammo"](1f);
    }
}
