// Stand-in for ModsPlus, a ROUNDS modding library: a card whose face is given by its Details.
using UnboundLib.Cards;
using UnityEngine;

namespace ModsPlus
{
    public abstract class SimpleCard : CustomCard
    {
        public abstract CardDetails Details { get; }

        protected override void SetupFace(CardInfo cardInfo)
        {
            CardDetails details = Details;
            cardInfo.cardName = details.Title;
            cardInfo.cardDescription = details.Description;
            cardInfo.modName = details.ModName;
            cardInfo.rarity = details.Rarity;
            cardInfo.colorTheme = details.Theme;
            cardInfo.cardArt = details.Art;
            cardInfo.cardStats = details.Stats;
        }

        public class CardDetails
        {
            public string Title;
            public string Description;
            public string ModName;
            public CardInfo.Rarity Rarity;
            public CardThemeColor.CardThemeColorType Theme;
            public GameObject Art;
            public CardInfoStat[] Stats;
        }
    }
}
