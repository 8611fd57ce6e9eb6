/*
 * Defines a rare card that makes a small change to every stat in the setter table except
 * projectiles. Details lists nine modest stat lines, and SetupCard makes nine setter calls that
 * match them one for one. The multiplier-style stats use values near 1, while ammo, bursts,
 * bounces and time between bullets take small flat numbers. No two calls write the same field, so
 * their order does not change the result.
 */
using DeckSmithUtil;
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModsPlus;

public class BecomeMoth : SimpleCard {
    public override SimpleCard.CardDetails Details {
        // A new CardDetails is produced on each read. All nine lines are marked positive,
        // including reductions, because lower reload time, time between bullets and attack speed
        // display as gains.
        get => new SimpleCard.CardDetails {
            Title = "Become Moth",
            Description = "Be wise, unfortunate adventurer, for insanity is rampant, and the asylums are full...",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/RhcJsM4b/Screenshot-2023-11-14-232927.png"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = true, stat = "Damage", amount = "+10%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                },
                new CardInfoStat{positive = true, stat = "Health", amount = "+10%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                },
                new CardInfoStat{positive = true, stat = "Reload Time", amount = "-10%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                },
                new CardInfoStat{positive = true, stat = "Ammunition", amount = "+2",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                },
                new CardInfoStat{positive = true, stat = "Bursts", amount = "+1",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                },
                new CardInfoStat{positive = true, stat = "Time Between Bullets", amount = "-0.1 seconds",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
                },
                new CardInfoStat{positive = true, stat = "Attack Speed", amount = "-10%",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
                },
                new CardInfoStat{positive = true, stat = "Bounces", amount = "+1",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                },
                new CardInfoStat{positive = true, stat = "Bullet Speed", amount = "+10%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Each key resolves to a setter on this call's gun or statModifiers. Values for integer
        // fields are truncated toward zero, so 1.9 becomes 1. Projectiles uses Mathf.Max(1, val)
        // before the cast. An unlisted key throws KeyNotFoundException.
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

        // 1.1 matches +10% damage.
        cardSetters["damage"](1.1f);
        // 1.1 matches +10% health.
        cardSetters["health"](1.1f);
        // 0.9 matches -10% reload time.
        cardSetters["reload"](0.9f);
        // Stored as the int 2, matching the displayed +2 ammunition.
        cardSetters["ammo"](2f);
        // Stored as the int 1, matching +1 burst.
        cardSetters["bursts"](1f);
        // -0.1 is written directly as a number of seconds, matching the displayed "-0.1 seconds",
        // rather than as a multiplier near 1.
        cardSetters["timeBetweenBullets"](-0.1f);
        // 0.9 matches the displayed -10% attack speed.
        cardSetters["attackSpeed"](0.9f);
        // Stored in gun.reflects as the int 1, matching +1 bounce.
        cardSetters["bounces"](1f);
        // 1.1 matches +10% bullet speed.
        cardSetters["bulletSpeed"](1.1f);
    }
}
