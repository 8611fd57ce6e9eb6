/*
 * Defines a rare card that shortens reload time and adds bounces, bullet speed and ammunition.
 * Details supplies the card text and its four stat lines. SetupCard writes the corresponding four
 * values into the gun through a dictionary of setters, each of which touches a distinct field, so
 * the call order has no effect.
 */
using DeckSmithUtil;
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModsPlus;

public class BecomeLemon : SimpleCard {
    public override SimpleCard.CardDetails Details {
        // A new CardDetails is created on every read. Its amount strings are display text only and
        // are not parsed to obtain the values below.
        get => new SimpleCard.CardDetails {
            Title = "Become Lemon",
            Description = "Be warned, wicked adventurer, for the cost of power is immense...",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.EvilPurple,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/XvwGLjLG/Lemon-Man4-Copy.png"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = true, stat = "Reload Time", amount = "-20%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat{positive = true, stat = "Bounces", amount = "+3",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat { positive = true, stat = "Bullet Speed", amount = "+250%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
                new CardInfoStat { positive = true, stat = "Ammunition", amount = "+3",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // The table binds each key to a setter over this call's gun and statModifiers. Bounces
        // writes gun.reflects as a truncated int, ammo and bursts also truncate, and projectiles
        // is held to a minimum of 1.
        var cardSetters = new Dictionary<string, System.Action<float>> {
            {"damage", (float val) => gun.damage = val},
            {"health", (float val) => statModifiers.health = val},
            {"reload", (float val) => gun.reloadTime = val},
            {"ammo", (float val) => gun.ammo = (int)val},
            {"projectiles", (float val) => gun.numberOfProjectiles = (int)Mathf.Max(1, val)},
            {"bursts", (float val) => gun.bursts = (int)val},
            {"timeBetweenBullets", (float val) => gun.timeBetweenBullets = val},
            {"attackSpeed", (float val) => gun.attackSpeed = val},
            {"bounces", (float val) => gun.reflects = (int)val},
            {"bulletSpeed", (float val) => gun.projectileSpeed = val}
        };

        // 0.8 matches the displayed -20% reload time: 1 - 20/100 = 0.8.
        cardSetters["reload"](0.8f);
        // Written to gun.reflects as the int 3, matching the displayed +3 bounces.
        cardSetters["bounces"](3f);
        // 3.5 matches +250% bullet speed: 1 + 250/100 = 3.5.
        cardSetters["bulletSpeed"](3.5f);
        // Stored as the int 3, matching the displayed +3 ammunition.
        cardSetters["ammo"](3f);
    }
}
