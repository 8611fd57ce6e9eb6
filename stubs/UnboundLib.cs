// Stand-in for UnboundLib, the ROUNDS modding library: builds a custom card and hands its CardInfo on.
using System;
using UnityEngine;

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        public virtual void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
        }

        protected virtual void SetupFace(CardInfo cardInfo)
        {
        }

        public static void BuildCard<T>(Action<CardInfo> callback) where T : CustomCard
        {
            GameObject cardObject = new GameObject(typeof(T).Name);
            CardInfo cardInfo = cardObject.AddComponent<CardInfo>();
            Gun gun = cardObject.AddComponent<Gun>();
            ApplyCardStats cardStats = cardObject.AddComponent<ApplyCardStats>();
            CharacterStatModifiers statModifiers = cardObject.AddComponent<CharacterStatModifiers>();
            Block block = cardObject.AddComponent<Block>();
            T card = cardObject.AddComponent<T>();
            card.SetupCard(cardInfo, gun, cardStats, statModifiers, block);
            card.SetupFace(cardInfo);
            callback(cardInfo);
        }
    }
}
