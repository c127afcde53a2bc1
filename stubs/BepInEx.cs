// Stand-in for BepInEx, the mod loader.
namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        /// <summary>
        /// Unlike BepInEx, discards guid, name and version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}
