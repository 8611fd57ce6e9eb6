using System;
using System.Collections.Generic;
using ModdingUtils.Utils;
using UnboundLib.Cards;

public static class CardRegistry 
{
    // Build a card, store it and optionally hide it
    public static void RegisterCard<T>(bool hidden = false) where T : CustomCard
    {
        // Storing happens inside the BuildCard callback, so GetCard returns null until that
        // callback has run.
        CustomCard.BuildCard<T>(c => {
            StoreCard<T>(c);
            if (hidden) {
                // Hidden cards are still stored and can be fetched through GetCard.
                Cards.instance.AddHiddenCard(c);
            }
        });
    }
    
    // Save an already created CardInfo
    private static void StoreCard<T>(CardInfo card) where T : CustomCard
    {
        // Dictionary.Add throws ArgumentException if T is already stored, so each card type can be
        // registered only once.
        storedCardInfo.Add(typeof(T), card);
    }

    // Get a card 
    public static CardInfo GetCard<T>() where T : CustomCard
    {
        if (storedCardInfo.TryGetValue(typeof(T), out var card)) {
            return card;
        }

        return null;
    }

    // Get a card 
    public static CardInfo GetCard(Type cardType)
    {
        if (storedCardInfo.TryGetValue(cardType, out var card)) {
            return card;
        }

        return null;
    }

    // Cache of card type to card info
    private static readonly Dictionary<Type, CardInfo> storedCardInfo = new Dictionary<Type, CardInfo>();
}
