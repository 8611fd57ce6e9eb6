/*
 * Defines a rare card that adds ammunition, lowers attack speed and raises damage, at the cost of
 * a longer reload. Details gives the text and four stat lines, and SetupCard writes four matching
 * values through a keyed table of setters. Each call targets a different field, so the calls can
 * be reordered without changing the outcome.
 */
using DeckSmithUtil;
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModsPlus;

public class BecomeSam : SimpleCard {
    public override SimpleCard.CardDetails Details {
        // A fresh CardDetails is returned on each access. Its strings are only shown to players
        // and are not read back by SetupCard.
        get => new SimpleCard.CardDetails {
            Title = "Become Sam",
            Description = "Be wary, noble adventurer, for all good things come at a cost...",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.DestructiveRed,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/kgwjn6cX/Screenshot-2023-11-14-223907.png"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = true, stat = "Ammunition", amount = "+5",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat{positive = true, stat = "Attack Speed", amount = "-40%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
                new CardInfoStat{positive = true, stat = "Damage", amount = "+50%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
                new CardInfoStat{positive = false, stat = "Reload Time", amount = "+50%",
                    simepleAmount = CardInfoStat.SimpleAmount.lower
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Each setter writes one field of gun or statModifiers. Ammo, bursts and bounces are
        // truncated to int, and projectiles is kept at a minimum of 1. A key that is not in this
        // table throws KeyNotFoundException when indexed.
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

        // Stored as the int 5, matching +5 ammunition.
        cardSetters["ammo"](5f);
        // 0.6 matches the displayed -40% attack speed: 1 - 40/100 = 0.6.
        cardSetters["attackSpeed"](0.6f);
        // 1.5 matches +50% damage.
        cardSetters["damage"](1.5f);
        // 1.5 matches +50% reload time, which is listed as the card's drawback.
        cardSetters["reload"](1.5f);
    }
}
