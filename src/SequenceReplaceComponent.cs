using UnityEngine;

/// <summary>
/// シーケンス内で、再生時にコンポーネントを付けて置き換える部品の目印
/// </summary>
public class SequenceReplaceComponent : MonoBehaviour
{
}
