/*
 * Defines a rare card that raises damage and health and lowers attack speed, in exchange for two
 * fewer rounds of ammunition. Details supplies the card text and four stat lines, and SetupCard
 * applies four matching values through a dictionary of setters. Each call writes a separate field,
 * so the order of the calls does not matter.
 */
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using DeckSmithUtil;

public class BecomeSykes : SimpleCard {
    public override SimpleCard.CardDetails Details {
        // Details builds a new CardDetails on each read. Only the ammunition line is marked
        // positive = false, which makes it show as the drawback.
        get => new SimpleCard.CardDetails {
            Title = "Become Sykes",
            Description = "Be enlightened, young adventurer, for your destiny is not one of arrows in knees...",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.DefensiveBlue,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/5yCR29C3/IMG-4237.jpg"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = true, stat = "Damage", amount = "+30%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat{positive = true, stat = "Health", amount = "+30%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat{positive = true, stat = "Attack Speed", amount = "-40%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat{positive = false, stat = "Ammunition", amount = "-2",
                    simepleAmount = CardInfoStat.SimpleAmount.lower
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // The setters capture the gun and statModifiers of this call. Integer stats lose any
        // fraction through the int cast, and projectiles is raised to 1 when a smaller value is
        // passed.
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

        // 1.3 matches +30% damage: 1 + 30/100 = 1.3.
        cardSetters["damage"](1.3f);
        // 1.3 matches +30% health.
        cardSetters["health"](1.3f);
        // 0.6 matches -40% attack speed.
        cardSetters["attackSpeed"](0.6f);
        // Cast to the int -2 as a flat count, matching the displayed "-2" ammunition.
        cardSetters["ammo"](-2f);
    }
}
