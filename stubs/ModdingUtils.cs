// Stand-in for ModdingUtils, a ROUNDS modding library: keeps the cards hidden from the card pool.
using System.Collections.Generic;

namespace ModdingUtils.Utils
{
    public class Cards
    {
        public static readonly Cards instance = new Cards();

        public readonly List<CardInfo> hiddenCards = new List<CardInfo>();

        public void AddHiddenCard(CardInfo card)
        {
            hiddenCards.Add(card);
        }
    }
}
