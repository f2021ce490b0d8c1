/*
 * Clones GameObjects under a parent and resets their local transform. Both clone overloads end in
 * SetParentGameObject, which attaches the object and then calls InitTransform, so a clone sits at
 * its parent's origin with no rotation and unit scale.
 */
using UnityEngine;

namespace Beltelio.Util
{
    /// <summary>
    /// GameObjectの複製と親子付け
    /// </summary>
    public static class ObjectUtil
    {
        /// <summary>
        /// プレハブを複製してparentの子にする
        /// </summary>
        public static GameObject CloneGameObject(GameObject prefab, Transform parent)
        {
            // The cast holds because Instantiate of a GameObject returns a GameObject.
            GameObject go = (GameObject)Object.Instantiate(prefab);
            SetParentGameObject(go, parent);
            return go;
        }

        /// <summary>
        /// コンポーネントのオブジェクトを複製してparentの子にし、複製側のコンポーネントを返す
        /// </summary>
        public static T CloneGameObject<T>(T prefab, Transform parent) where T : Component
        {
            // The component's whole object is cloned, and GetComponent then fetches T from the
            // clone.
            return CloneGameObject(prefab.gameObject, parent).GetComponent<T>();
        }

        /// <summary>
        /// parentの子にして、位置・回転・大きさを初期値に戻す
        /// </summary>
        public static void SetParentGameObject(GameObject go, Transform parent)
        {
            Transform t = go.transform;
            // Parenting keeps the world pose by changing the local values, so the reset must come
            // after it.
            t.parent = parent;
            InitTransform(t);
        }

        /// <summary>
        /// ローカルの位置・回転・大きさを初期値に戻す
        /// </summary>
        public static void InitTransform(Transform t)
        {
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
        }
    }
}
