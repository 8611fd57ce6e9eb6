/*
 * Defines a rare card whose three effects all weaken the player: slightly lower damage, much
 * slower bullets and a slightly longer reload. Details lists the three drawbacks, and SetupCard
 * writes the matching values through a dictionary of setters. Each call changes a different field,
 * so reordering them has no effect.
 */
using DeckSmithUtil;
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModsPlus;

public class BecomeWeak : SimpleCard {
    public override SimpleCard.CardDetails Details {
        // A new CardDetails is produced each time Details is read. Every stat line has positive =
        // false, so all three show as drawbacks.
        get => new SimpleCard.CardDetails {
            Title = "Become Weak",
            Description = "Be interested, simple adventurer, for not many deliberately choose the path of weakness...",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.EvilPurple,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/rphg896N/Screenshot-2023-11-14-231851.png"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = false, stat = "Damage", amount = "-10%",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
                },
                new CardInfoStat{positive = false, stat = "Bullet Speed", amount = "-50%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat{positive = false, stat = "Reload Time", amount = "+10%",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Each key maps to a setter for one field on this call's gun or statModifiers. Integer
        // fields truncate the float, projectiles is kept at least at 1, and an unknown key throws
        // KeyNotFoundException.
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

        // 0.9 matches the displayed -10% damage: 1 - 10/100 = 0.9.
        cardSetters["damage"](0.9f);
        // 0.5 matches -50% bullet speed.
        cardSetters["bulletSpeed"](0.5f);
        // 1.1 matches +10% reload time.
        cardSetters["reload"](1.1f);
    }
}
