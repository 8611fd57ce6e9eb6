// Stand-in for RarityLib, a ROUNDS modding library: the game's rarities and the further ones it registers.
using System.Collections.Generic;

namespace RarityLib.Utils
{
    public static class RarityUtils
    {
        private static readonly Dictionary<string, CardInfo.Rarity> rarities = new Dictionary<string, CardInfo.Rarity>
        {
            { "Common", CardInfo.Rarity.Common },
            { "Uncommon", CardInfo.Rarity.Uncommon },
            { "Rare", CardInfo.Rarity.Rare },
            { "Legendary", (CardInfo.Rarity)3 },
            { "Divine", (CardInfo.Rarity)4 }
        };

        public static CardInfo.Rarity GetRarity(string rarityName)
        {
            return rarities[rarityName];
        }
    }
}
