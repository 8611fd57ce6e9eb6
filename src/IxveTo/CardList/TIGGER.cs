/*
 * Defines an uncommon card that adds many bullet bounces and lowers health. Details supplies the
 * description and two stat lines. SetupCard writes one gun value and one character-stat value
 * through a string-keyed table of setter delegates.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class TIGGER : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new CardDetails();
            c.Title = "TIGGER";
            c.Description = "Do your bullets not bounce enough? Well, have I got the solution for you, at the cheap price of significantly reduced health!";
            c.ModName = "IxveTo";
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.FirepowerYellow;
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/yNY4QnXm/Screenshot-2023-11-14-232015.png");
            // The "Bounces" line corresponds to gun.reflects, which the "bounces" key writes
            // below.
            c.Stats = new CardInfoStat[]
           {
            new CardInfoStat
            {
           positive = true,
                stat = "Bounces",
               amount = "+20",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf
           },
           new CardInfoStat
           {
               positive = false,
                stat = "Health",
               amount = "-20%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotLower
           },
           };
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // The "bounces" key is mapped to gun.reflects, so the displayed name and the field name
        // differ.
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
        // 20f is cast to 20 and stored in gun.reflects.
        cardSetters ["bounces"](20f);
        // 0.8 goes to statModifiers.health and pairs with the -20% health line.
        cardSetters ["health"](0.8f);

    }
}
