using Beltelio.Assets;
using UnityEngine;

namespace Beltelio.Scene
{
    /// <summary>
    /// Base of the game's scripts. Awake runs once; Init runs on every activation, so a hidden and
    /// re-shown object is set up again; Format undoes what Init set up, and runs through Preformat
    /// when a scene broadcasts it before being hidden or destroyed.
    /// </summary>
    public class BaseScript : MonoBehaviour
    {
        private IContext _context;

        /// <summary>
        /// True once the engine has destroyed this script.
        /// </summary>
        public bool isDestroiedObject
        {
            get { return IsDestroiedObject(this); }
        }

        /// <summary>
        /// True when the object is missing or the engine has destroyed it.
        /// </summary>
        public static bool IsDestroiedObject(Object o)
        {
            return o == null;
        }

        public virtual void Awake()
        {
        }

        void OnEnable()
        {
            Init();
        }

        public virtual void Init()
        {
        }

        public virtual void Format()
        {
        }

        /// <summary>
        /// Receiver of the "Preformat" broadcast.
        /// </summary>
        public void Preformat()
        {
            Format();
        }

        /// <summary>
        /// This script's own asset context, made on first use and disposed with the script.
        /// </summary>
        public IContext GetContext()
        {
            if (_context == null)
            {
                _context = AssetBundleManager.GetContext();
            }
            return _context;
        }

        public virtual void OnDestroy()
        {
            if (_context != null)
            {
                _context.Dispose();
                _context = null;
            }
        }
    }
}
