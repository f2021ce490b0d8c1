using UnityEngine;

namespace Beltelio
{
    /// <summary>
    /// A script of which one instance lives. The first read of Instance creates it on a new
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
                    new GameObject(typeof(T).Name).AddComponent<T>();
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
