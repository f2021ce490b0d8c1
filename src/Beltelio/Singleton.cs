using UnityEngine;

namespace Beltelio
{
    /// <summary>
    /// A script of which one instance lives. The first read of Instance creates it as a copy of
    /// its prefab in Resources (Prefabs/ and the type's name) when there is one, else on a new
    /// GameObject; Awake stores it before Init runs, so Init may read Instance.
    /// </summary>
    public class Singleton<T> : Scene.BaseScript where T : MonoBehaviour
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    var prefab = Resources.Load("Prefabs/" + typeof(T).Name) as GameObject;
                    if (prefab != null)
                    {
                        Object.Instantiate(prefab);
                    }
                    else
                    {
                        new GameObject(typeof(T).Name).AddComponent<T>();
                    }
                }
                return _instance;
            }
        }

        public override void Awake()
        {
            base.Awake();
            _instance = this as T;
        }
    }
}
