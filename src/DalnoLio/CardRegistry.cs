/*
 * Builds cards through the library's card builder and keeps each built CardInfo in a static map
 * keyed by the card's class, so other code can fetch it by generic type or by Type. Lookups return
 * null until the build callback for that class has stored its entry.
 */
using System;
using System.Collections.Generic;
using BepInEx;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using HarmonyLib;

namespace DalnoLio
{
    public static class CardRegistry
    {
        private static Dictionary<Type, CardInfo> storedCardInfo = new Dictionary<Type, CardInfo>();

        public static void RegisterCard<T>(bool hidden = false) where T : CustomCard
        {
            // The lambda runs as BuildCard's callback with the built CardInfo; it stores the card
            // first, then adds it to the hidden set when asked.
            CustomCard.BuildCard<T>(c =>
            {
                StoreCard<T>(c);
                if (hidden)
                {
                    ModdingUtils.Utils.Cards.instance.AddHiddenCard(c);
                }
            });
        }

        private static void StoreCard<T>(CardInfo card) where T : CustomCard
        {
            // Add throws ArgumentException if the same type is registered twice.
            storedCardInfo.Add(typeof(T), card);
        }

        public static CardInfo GetCard<T>() where T : CustomCard
        {

            if (storedCardInfo.TryGetValue(typeof(T), out CardInfo card))
            {
                return card;
            }
            return null;
        }

        public static CardInfo GetCard(Type type)
        {

            if (storedCardInfo.TryGetValue(type, out CardInfo card))
            {
                return card;
            }
            return null;
        }
    }
}
