/*
 * Defines nine body-replacement classes. Each overrides LoadAssetsAndReturnModel to fetch one
 * prefab by name from the shared bundle held in Assets. They differ only in that name, which must
 * match a prefab inside the bundle; Unity's LoadAsset returns null when no asset has that name. If
 * Assets.MainAssetBundle is still null, each of these reads throws.
 */
using UnityEngine;

namespace ModelReplacement
{
    /// <summary>
    /// Plugin registers each class under a suit name equal to its asset path, so the suit "Miku"
    /// yields the prefab "Miku".
    /// </summary>
    public class MRMIKU : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Miku";

            // The same pattern repeats in every class below; only the string passed to LoadAsset
            // changes.
            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
    public class MRLUKA : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Luka";

            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
    public class MRRIN : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Rin";

            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
    public class MRLEN : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Len";

            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
    public class MRHAKU : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Haku";

            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
    public class MRNERU : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Neru";

            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
    public class MRKAITO : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Kaito";

            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
    /// <summary>
    /// Like the others, this class relies on Plugin.Awake having loaded the bundle first.
    /// </summary>
    public class MRTETO : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Teto";

            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
    public class MRMEIKO : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetPath = "Meiko";

            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetPath);
        }
    }
}
