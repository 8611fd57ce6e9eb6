/*
 * Defines an uncommon card that doubles damage and raises bullet speed at the cost of a longer
 * reload. Details gives the text and stat lines. SetupCard applies the three matching values
 * through a string-keyed table of setter delegates bound to the supplied gun.
 */
using ModsPlus;
using UnityEngine;
using System.Collections.Generic;
using System;
using DeckSmithUtil;
using RarityLib.Utils;
using UnboundLib;

public class DiePeasants : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new CardDetails();
            c.Title = "Die Peasants";
            c.Description = "No more existing, pathetic plebians";
            c.ModName = "IxveTo";
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.FirepowerYellow;
            // The art is fetched through Instance.GetArtFromUrl each time Details is read.
            c.Art = Instance.GetArtFromUrl("https://i.postimg.cc/MGTrNmdV/Screenshot-2023-11-15-002255.png");
            // The amounts are free text. "+30%" for both reload and bullet speed corresponds to
            // the 1.3 values applied in SetupCard.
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
                stat = "Reload Time",
               amount = "+30%",
                simepleAmount = CardInfoStat.SimpleAmount.Some
           },
           new CardInfoStat
           {
               positive = true,
                stat = "Bullet Speed",
               amount = "+30%",
                simepleAmount = CardInfoStat.SimpleAmount.Some
           },
       };
            return c;

        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)

    {
        // The setters assign rather than accumulate. Calling one twice would leave only the second
        // value.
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
        // 2 pairs with +100% damage.
        cardSetters ["damage"](2f);
        // A reload value of 1.3 pairs with the +30% reload line, which is marked negative.
        cardSetters ["reload"](1.3f);
        // The bulletSpeed key maps to gun.projectileSpeed and stores 1.3 unchanged as a float.
        cardSetters ["bulletSpeed"](1.3f);
    }
}
