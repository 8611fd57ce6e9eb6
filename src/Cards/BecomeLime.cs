/*
 * Defines a rare card that cuts health sharply in exchange for higher damage, a shorter reload and
 * extra bounces. Details describes the card with four stat lines, and SetupCard applies four
 * matching values through a dictionary of setters. Each setter writes its own field, so the order
 * of the calls carries no meaning.
 */
using DeckSmithUtil;
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModsPlus;

public class BecomeLime : SimpleCard
{
    public override SimpleCard.CardDetails Details
    {
        // Details is rebuilt on every access. The negative health line is flagged with positive =
        // false so that it displays as a drawback.
        get => new SimpleCard.CardDetails
        {
            Title = "Become Lime",
            Description = "Be shaken, wayward adventurer, for the benefits of power carry a staggering cost...",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.DefensiveBlue,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/qqvBH4T7/Screenshot-2023-11-14-231026.png"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = false, stat = "Health", amount = "-80%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat{positive = true, stat = "Damage", amount = "+500%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
                new CardInfoStat{positive = true, stat = "Reload Time", amount = "-20%",
                    simepleAmount = CardInfoStat.SimpleAmount.lower
                },
                new CardInfoStat{positive = true, stat = "Bounces", amount = "+3",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Every setter captures the gun or statModifiers passed to this call. The ammo, bursts and
        // bounces values are cast to int, so any fraction is lost. Projectiles is first raised to
        // at least 1, so 0 becomes 1.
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

        // 0.2 matches the displayed -80% health: 1 - 80/100 = 0.2.
        cardSetters["health"](0.2f);
        // 6 matches the displayed +500% damage: 1 + 500/100 = 6.
        cardSetters["damage"](6f);
        // 0.8 matches the displayed -20% reload time.
        cardSetters["reload"](0.8f);
        // Stored in gun.reflects as the int 3, matching the displayed +3 bounces.
        cardSetters["bounces"](3f);
    }
}
