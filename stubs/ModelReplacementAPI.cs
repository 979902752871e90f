// Stand-in for the ModelReplacementAPI mod: it keeps suit registrations and gives a suit's body.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    public abstract class BodyReplacementBase
    {
        public GameObject replacementModel;

        protected abstract GameObject LoadAssetsAndReturnModel();

        internal void Awake() => replacementModel = LoadAssetsAndReturnModel();
    }

    public static class ModelReplacementAPI
    {
        private static readonly Dictionary<string, Type> suits = new Dictionary<string, Type>();

        public static void RegisterSuitModelReplacement(string suitName, Type bodyReplacementType)
        {
            suits[suitName] = bodyReplacementType;
        }

        // What the game calls when a player puts on a suit; null keeps the player's own body.
        public static BodyReplacementBase PutOnSuit(string suitName)
        {
            if (!suits.TryGetValue(suitName, out var type))
                return null;
            var body = (BodyReplacementBase)Activator.CreateInstance(type);
            body.Awake();
            return body;
        }
    }
}
