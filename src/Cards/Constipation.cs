/*
 * Defines a legendary card that slows bullets but fires more of them: extra bursts, more
 * ammunition, more projectiles per shot and a longer gap between bullets. Details describes the
 * five effects, and SetupCard writes the five matching values through a dictionary of setters.
 * Each call writes its own field, so the order of the calls does not matter.
 */
using RarityLib.Utils;
using UnityEngine;
using UnboundLib;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModsPlus;
using DeckSmithUtil;


public class Constipation : SimpleCard {
    public override SimpleCard.CardDetails Details {
        // A new CardDetails is built on every read. Rarity is looked up by name, here "Legendary"
        // instead of "Rare".
        get => new SimpleCard.CardDetails {
            Title = "Constipation",
            Description = "You like to hold grudges.",
            ModName = "IxveTo",
            Rarity = RarityUtils.GetRarity("Legendary"),
            Theme = CardThemeColor.CardThemeColorType.FirepowerYellow,
            Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.postimg.cc/QMGtSbwH/Screenshot-2023-11-14-230137.png"),
            Stats = new CardInfoStat[]
            {
                new CardInfoStat{positive = false, stat = "Bullet Speed", amount = "-60%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
                },
                new CardInfoStat{positive = true, stat = "Time Between Bullets", amount = "+0.2 seconds",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat{positive = true, stat = "Bursts", amount = "+2",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
                new CardInfoStat{positive = true, stat = "Ammunition", amount = "+20",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
                new CardInfoStat{positive = true, stat = "Projectiles", amount = "+4",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                }
            }
        };
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // The table binds each key to a setter on this call's gun or statModifiers. Bursts, ammo
        // and bounces are truncated to int. Projectiles passes through Mathf.Max(1, val) before
        // its cast, so no value here can set it below 1.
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

        // 0.4 matches -60% bullet speed: 1 - 60/100 = 0.4.
        cardSetters["bulletSpeed"](0.4f);
        // 0.2 is written as a number of seconds, matching the displayed "+0.2 seconds", rather
        // than as a multiplier.
        cardSetters["timeBetweenBullets"](0.2f);
        // Stored as the int 2, matching +2 bursts.
        cardSetters["bursts"](2f);
        // Stored as the int 20, matching +20 ammunition.
        cardSetters["ammo"](20f);
        // Mathf.Max(1, 4) is 4, which is cast to the int 4 to match +4 projectiles.
        cardSetters["projectiles"](4f);
    }
}
