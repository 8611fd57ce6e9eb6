/*
 * Defines a rare card that sets health to 11 and reload time to 1.5. The Details getter describes
 * the card as it is displayed, and SetupCard writes the actual values onto the gun and the
 * character modifiers through a table of named setters. The two parts are not linked, so a value
 * changed in one must be changed by hand in the other.
 */
using DeckSmithUtil;
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModsPlus;

public class BeachedWhale : SimpleCard {
    public override SimpleCard.CardDetails Details {
        // A fresh CardDetails object is built each time Details is read, so nothing here is cached
        // between reads.
        get => new SimpleCard.CardDetails {
            Title = "Beached Whale",
            Description = "Be massive, like the whales of old, thin adventurer, for it is your destiny...",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.DefensiveBlue,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/02zX0dpg/Screenshot-2023-11-14-230415.png"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = true, stat = "Health", amount = "+1000%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat{positive = false, stat = "Reload Time", amount = "+50%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Maps each key to a setter that captures this call's gun and statModifiers. Integer stats
        // truncate toward zero, and projectiles is raised to at least 1 before truncation. Using a
        // key that is not in the table throws KeyNotFoundException.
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

        // 11 matches the displayed +1000%, since 1 + 1000/100 = 11.
        cardSetters["health"](11);
        // 1.5 matches the displayed +50% reload time.
        cardSetters["reload"](1.5f);
    }
}
