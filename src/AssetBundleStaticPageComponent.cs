using UnityEngine;

/// <summary>
/// 静的ページコンポーネント
/// シーン内にあるこのコンポーネントを取得する方法と静的ピング内のオブジェクトを取得する方法が違います
/// 
/// なるべくこのコンポーネントをつけたオブジェクトを必要としないようviewのプロパティを作りましょう
/// 
/// 
/// </summary>
public class AssetBundleStaticPageComponent : MonoBehaviour
{
}
