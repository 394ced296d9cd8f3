// Stand-in for the ModelReplacementAPI mod: keeps the suits that plug-ins register and, doing the
// game's part, puts the registered body replacement on a player who wears one of them.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    public static class ModelReplacementAPI
    {
        private static readonly Dictionary<string, Type> suitTypes = new Dictionary<string, Type>();

        public static void RegisterSuitModelReplacement(string suitName, Type type) => suitTypes[suitName] = type;

        /// <summary>
        /// Puts the suit on the player: adds the type registered for it, or returns null where none is.
        /// </summary>
        public static BodyReplacementBase WearSuit(GameObject player, string suitName) =>
            suitTypes.TryGetValue(suitName, out Type type) ? (BodyReplacementBase)player.AddComponent(type) : null;
    }

    public abstract class BodyReplacementBase : MonoBehaviour
    {
        public GameObject replacementModel;

        protected virtual void Awake() => replacementModel = LoadAssetsAndReturnModel();

        protected abstract GameObject LoadAssetsAndReturnModel();
    }
}
