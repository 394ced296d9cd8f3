/*
 * Tests the plug-in through the same path the host program takes: load Plugin onto a new
 * GameObject, then wear suits on fresh players and check the result. Suit registrations and Assets
 * are static, so they carry over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace ModelReplacement.Tests
{
    /// <summary>
    /// Loads the plug-in as the loader does, then puts suits on players as the game does.
    /// </summary>
    public class PluginTests
    {
        private static readonly string[] Suits = { "Haku", "Kaito", "Len", "Luka", "Meiko", "Miku", "Neru", "Rin", "Teto" };

        /// <summary>
        /// Redirects the console while loading so the logged message can be checked; finally
        /// restores the real writer even if loading throws.
        /// </summary>
        private static string LoadPlugin()
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                new GameObject("BepInEx_Manager").AddComponent<Plugin>();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void LoadingThePlugin_GivesEachSuitTheModelOfItsName()
        {
            Assert.Contains("Plugin QuabeTo.PSPVocaloid is loaded!", LoadPlugin());

            foreach (string suit in Suits)
            {
                BodyReplacementBase replacement = ModelReplacementAPI.WearSuit(new GameObject("Player"), suit);
                // LoadAsset names each blank GameObject after the requested asset, so a match
                // shows which asset the suit's replacement loaded.
                Assert.Equal(suit, replacement.replacementModel.name);
            }
        }

        [Fact]
        public void AnUnregisteredSuit_GetsNoReplacement()
        {
            LoadPlugin();

            // No type is registered under this name, so WearSuit returns null instead of adding a
            // component.
            Assert.Null(ModelReplacementAPI.WearSuit(new GameObject("Player"), "Default"));
        }

        [Fact]
        public void PopulateAssets_KeepsTheFirstBundle()
        {
            Assets.PopulateAssets();
            AssetBundle first = Assets.MainAssetBundle;
            // Assert.Same compares references, so the second call must not replace the static
            // bundle.
            Assets.PopulateAssets();

            Assert.NotNull(first);
            Assert.Same(first, Assets.MainAssetBundle);
        }
    }
}
