// The start: does the hosts' part and no more. The loader adds Plugin to a GameObject, then each suit
// named on the command line is put on a new player.
using System;
using ModelReplacement;
using UnityEngine;

new GameObject("BepInEx_Manager").AddComponent<Plugin>();

foreach (string suit in args)
{
    BodyReplacementBase replacement = ModelReplacementAPI.WearSuit(new GameObject("Player"), suit);
    Console.WriteLine(replacement == null ? $"{suit}: no replacement" : $"{suit}: model {replacement.replacementModel?.name}");
}
