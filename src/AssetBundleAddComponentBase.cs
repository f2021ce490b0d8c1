using UnityEngine;

/// <summary>
/// 追加情報コンポーネントの基底クラス
/// </summary>
public class AssetBundleAddComponentBase : MonoBehaviour
{
}
