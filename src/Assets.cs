/*
 * Loads one asset bundle that is embedded as a manifest resource in the running assembly and keeps
 * it in a static field. The model classes read that field, so PopulateAssets must run before any
 * of them loads a model.
 */
using System;
using UnityEngine;

namespace ModelReplacement
{
    public static class Assets
    {
        public static string mainAssetBundleName = "PSP Vocaloid";
        public static AssetBundle MainAssetBundle = null;

        private static string GetAssemblyName() => System.Reflection.Assembly.GetExecutingAssembly().GetName().Name.Replace(" ", "_");

        public static void PopulateAssets()
        {
            // The null check makes repeated calls cheap: once a bundle is stored, later calls do
            // nothing.
            if (MainAssetBundle == null)
            {
                Console.WriteLine(GetAssemblyName() + "." + mainAssetBundleName);
                // The resource name is the assembly name with spaces turned into underscores, then
                // a dot, then the bundle name, e.g. "A_B.PSP Vocaloid".
                using (var assetStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(GetAssemblyName() + "." + mainAssetBundleName))
                {
                    MainAssetBundle = AssetBundle.LoadFromStream(assetStream);
                }
            }
        }
    }
}
