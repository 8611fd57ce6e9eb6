/*
 * Defines an uncommon card for the IxveTo mod. Details builds the title, rarity, theme, art and
 * stat lines shown on the card, and SetupCard writes values into the supplied gun. The displayed
 * amounts are plain strings that nothing links to the numbers SetupCard writes, so changing one
 * side means changing the other by hand.
 */
using ModsPlus;
using RarityLib.Utils;
using System;
using System.Collections.Generic;
using UnityEngine;

public class Um : ModsPlus.SimpleCard
{
    public override SimpleCard.CardDetails Details
    {
        get
        {
            // A new details object is built on every read of the property, so each caller gets its
            // own instance.
            CardDetails c = new SimpleCard.CardDetails();
            c.Title = "Um";
            c.Description = "Um";
            c.ModName = "IxveTo";
            // The rarity is looked up by its name string, so the text has to match a rarity known
            // to RarityLib under that name.
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.NatureBrown;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/ZRTVQnyB/16201-man.jpg");
            c.Stats = new CardInfoStat[]
                {
                    new CardInfoStat
                    {
                        positive = true,
                        stat = "Ammunition",
                        amount = "+100",
                        simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                    },
                    new CardInfoStat
                    {
                        positive = false,
                        stat = "Damage",
                        amount = "-80%",
                        simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                    },
                    new CardInfoStat
                    {
                        positive = false,
                        stat = "Bullet Speed",
                        amount = "-50%",
                        simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                    }
                };
            return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Maps each stat key to a lambda that assigns the value straight onto the gun or the stat
        // modifiers. Each call overwrites the field rather than adding to it. The int casts
        // truncate, so an ammo value of 0.9 becomes 0.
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
        // Only three entries are used: ammo becomes 100, damage 0.2 and projectile speed 0.5,
        // which the card text shows as +100, -80% and -50%.
        cardSetters["ammo"](100);
        cardSetters["damage"](0.2f);
        cardSetters["bulletSpeed"](0.5f);
    }
}
