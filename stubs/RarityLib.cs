// Working replacement for RarityLib (the library can't be had here): looks a rarity up by name
// among the game's three and the two it adds. A name it does not know throws KeyNotFoundException.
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
            { "Scarce", (CardInfo.Rarity)3 },
            { "Legendary", (CardInfo.Rarity)4 },
        };

        public static CardInfo.Rarity GetRarity(string name)
        {
            return rarities[name];
        }
    }
}
