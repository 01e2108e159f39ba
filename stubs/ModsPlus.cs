// Working replacement for ModsPlus (the library can't be had here): a CustomCard whose title,
// description, rarity, theme, art and stat lines come from one CardDetails.
using UnboundLib.Cards;
using UnityEngine;

namespace ModsPlus
{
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

    public abstract class SimpleCard : CustomCard
    {
        public abstract CardDetails Details { get; }

        protected override void FillCardInfo(CardInfo cardInfo)
        {
            CardDetails details = Details;
            cardInfo.cardName = details.Title;
            cardInfo.cardDescription = details.Description;
            cardInfo.rarity = details.Rarity;
            cardInfo.colorTheme = details.Theme;
            cardInfo.cardStats = details.Stats;
            cardInfo.cardArt = details.Art;
        }
    }
}
