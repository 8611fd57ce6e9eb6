/*
 * Checks the IxveTo plugin's card registration through its visible results. A static host object
 * loads the plugin once for the whole run, and the tests then read the cards back through
 * CardRegistry and the stub libraries. CardRegistry and the hidden-card list in Cards.instance are
 * static, so whatever one test registers stays visible to the other tests for the rest of the run.
 * Only the first test sends Start; the others expect the plugin's cards to be present without
 * sending it.
 */
using System;
using System.Linq;
using IxveTo;
using ModdingUtils.Utils;
using ModsPlus;
using RarityLib.Utils;
using UnboundLib.Cards;
using UnityEngine;
using Xunit;

public class PluginTests
{
    private static readonly GameObject host = new GameObject("BepInEx");

    // The host loads the plugin once for the run: Unity runs Awake as the component is added.
    static PluginTests()
    {
        host.AddComponent<IxveToPlugin>();
    }

    /// <summary>
    /// Declares no setup of its own, so building it runs CustomCard's empty SetupCard and
    /// SetupFace, and its CardInfo keeps default values.
    /// </summary>
    public class HiddenCard : CustomCard
    {
    }

    [Fact]
    public void LoadingThePluginRegistersAllCardsAndStarts()
    {
        host.SendMessage("Start");

        // IsSubclassOf follows the whole inheritance chain, so cards that derive through
        // SimpleCard count too, while CustomCard itself does not.
        Type[] cardTypes = typeof(IxveToPlugin).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(CustomCard))).ToArray();
        Assert.Equal(22, cardTypes.Length);
        Assert.All(cardTypes, type => Assert.NotNull(CardRegistry.GetCard(type)));
    }

    [Fact]
    public void RegisteredCardCarriesTheFaceItsDetailsGive()
    {
        CardInfo card = CardRegistry.GetCard<Waldo>();

        Assert.Equal("Waldo", card.cardName);
        Assert.Equal("You found him.", card.cardDescription);
        Assert.Equal("IxveTo", card.modName);
        // In the RarityLib stub Divine is rarity 4, Legendary is 3 and Rare is 2, so these three
        // checks tell the custom rarity apart from its neighbours.
        Assert.Equal(RarityUtils.GetRarity("Divine"), card.rarity);
        Assert.NotEqual(RarityUtils.GetRarity("Legendary"), card.rarity);
        Assert.NotEqual(CardInfo.Rarity.Rare, card.rarity);
        Assert.Equal(CardThemeColor.CardThemeColorType.DestructiveRed, card.colorTheme);
        Assert.Equal(9, card.cardStats.Length);
        // Index 8 is the ninth and last of Waldo's nine stats.
        Assert.Equal("Bullet Speed", card.cardStats[8].stat);
        Assert.Equal(CardInfoStat.SimpleAmount.Some, card.cardStats[8].simepleAmount);
        Assert.NotNull(card.cardArt);
    }

    [Fact]
    public void RegisteredCardCarriesTheModifiersItsSetupCardSets()
    {
        CardInfo card = CardRegistry.GetCard<BecomeMoth>();
        Gun gun = card.GetComponent<Gun>();

        // The stub Gun starts damage, reload time, attack speed and projectile speed at 1 and its
        // int fields at 0, and health also starts at 1. Each value here therefore shows what
        // BecomeMoth's SetupCard changed, and numberOfProjectiles is expected to end at its
        // default of 0.
        Assert.Equal(1.1f, gun.damage);
        Assert.Equal(1.1f, card.GetComponent<CharacterStatModifiers>().health);
        Assert.Equal(0.9f, gun.reloadTime);
        Assert.Equal(2, gun.ammo);
        Assert.Equal(1, gun.bursts);
        Assert.Equal(-0.1f, gun.timeBetweenBullets);
        Assert.Equal(0.9f, gun.attackSpeed);
        Assert.Equal(1, gun.reflects);
        Assert.Equal(1.1f, gun.projectileSpeed);
        Assert.Equal(0, gun.numberOfProjectiles);
    }

    [Fact]
    public void GetCardGivesTheRegisteredCardOrNull()
    {
        // The generic and the Type lookup must hand back the very same CardInfo instance, not
        // equal copies.
        Assert.Same(CardRegistry.GetCard<Diarrhea>(), CardRegistry.GetCard(typeof(Diarrhea)));
        // Looking up a type that has no registered card is expected to give null rather than
        // throw.
        Assert.Null(CardRegistry.GetCard<SimpleCard>());
        Assert.Null(CardRegistry.GetCard(typeof(SimpleCard)));
    }

    [Fact]
    public void RegisteringAHiddenCardStoresAndHidesIt()
    {
        CardRegistry.RegisterCard<HiddenCard>(hidden: true);

        CardInfo card = CardRegistry.GetCard<HiddenCard>();
        Assert.NotNull(card);
        Assert.Contains(card, Cards.instance.hiddenCards);
        Assert.DoesNotContain(CardRegistry.GetCard<Waldo>(), Cards.instance.hiddenCards);
        // Registering the same type again is expected to throw ArgumentException, and because
        // registrations last for the whole run, HiddenCard can be registered only once per
        // process.
        Assert.Throws<ArgumentException>(() => CardRegistry.RegisterCard<HiddenCard>(hidden: true));
    }
}
