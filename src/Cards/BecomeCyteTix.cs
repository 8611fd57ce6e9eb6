/*
 * Defines a rare card that trades ammunition and reload time for a large damage increase. Details
 * produces the text, rarity, theme and art seen on the card. SetupCard builds a table of named
 * setters over the gun and character modifiers, then calls three of them. Each call writes a
 * separate field, so their order does not matter.
 */
using DeckSmithUtil;
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModsPlus;

public class BecomeCyteTix : SimpleCard {
    public override SimpleCard.CardDetails Details {
        // Each read of Details constructs a new CardDetails, and the stat lines are plain text
        // with no link to the values set below.
        get => new SimpleCard.CardDetails {
            Title = "Become CyteTix",
            Description = "Be disgusted, vile adventurer, for the strength before you is debilitating...",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.DestructiveRed,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/dQNT6tr3/Screenshot-2023-11-14-234255.png"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = true, stat = "Damage", amount = "+1000%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat{positive = false, stat = "Ammunition", amount = "-100",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat{positive = false, stat = "Reload Time", amount = "+30%",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Each key selects a setter for one field. Integer fields truncate the float, and
        // projectiles is clamped to at least 1. Indexing with a key that is not in the table
        // throws KeyNotFoundException.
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

        // 11 matches +1000% damage, since 1 + 10 = 11.
        cardSetters["damage"](11f);
        // The ammo setter casts -100f to the int -100. This is written as a count, matching the
        // displayed "-100", rather than as a percentage.
        cardSetters["ammo"](-100f);
        // 1.3 matches the displayed +30% reload time.
        cardSetters["reload"](1.3f);
    }
}
