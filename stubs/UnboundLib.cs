// Working replacement for UnboundLib's card builder (the library can't be had here): BuildCard makes
// the card object with its components, runs the card's SetupCard on them, fills the CardInfo from
// the card and hands it to the callback.
using System;
using UnityEngine;

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        public abstract void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block);

        protected abstract void FillCardInfo(CardInfo cardInfo);

        public static void BuildCard<T>(Action<CardInfo> callback) where T : CustomCard
        {
            GameObject cardObject = new GameObject(typeof(T).Name);
            CardInfo cardInfo = cardObject.AddComponent<CardInfo>();
            T card = cardObject.AddComponent<T>();
            card.SetupCard(cardInfo, cardObject.AddComponent<Gun>(), cardObject.AddComponent<ApplyCardStats>(), cardObject.AddComponent<CharacterStatModifiers>(), cardObject.AddComponent<Block>());
            card.FillCardInfo(cardInfo);
            callback(cardInfo);
        }
    }
}
