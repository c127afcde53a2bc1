/*
 * A BepInEx plugin that listens for scene changes and, whenever the bazaar becomes the active
 * scene, switches off a fixed set of store and arena-entrance object groups so they are neither
 * shown nor run. Awake stores the plugin's logger in a static field and registers the handler, and
 * the handler does the rest on each bazaar entry.
 */
using BepInEx;
using BepInEx.Logging;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace SmallerBazaar
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class SmallerBazaar : BaseUnityPlugin
    {
        /// <summary>
        /// The constants join at compile time, giving "fenverelName.SmallerBazaar" as the plugin
        /// identifier.
        /// </summary>
        public const string PluginGUID = PluginAuthor + "." + PluginName;
        public const string PluginAuthor = "fenverelName";
        public const string PluginName = "SmallerBazaar";
        public const string PluginVersion = "1.0.0";

        // Proper BepInEx logger
        public static ManualLogSource ModLogger;

        public void Awake()
        {
            // Attach BepInEx logger
            ModLogger = Logger;

            SceneManager.activeSceneChanged += ActiveSceneChanged;
        }

        private void ActiveSceneChanged(Scene previous, Scene next)
        {
            // Checks the scene now active rather than next; the two should be the same here. Only
            // the bazaar is altered, and it runs again on every entry because the scene reloads
            // its objects.
            if (SceneManager.GetActiveScene().name != "bazaar")
                return;

            // GameObject.Find matches only active objects by name; if none matches it returns
            // null, and reading transform then throws.
            Transform storeHolder = GameObject.Find("HOLDER: Store").transform;

            // Transform.Find searches the direct children by name, inactive ones included.
            Transform pillars = storeHolder.Find("HOLDER: Pillars");
            Transform platforms = storeHolder.Find("HOLDER: Store Platforms");
            Transform lunarShop = storeHolder.Find("LunarShop");
            Transform cauldronShop = storeHolder.Find("CauldronShop");
            Transform seerShop = storeHolder.Find("SeerShop");
            Transform propsHolder = storeHolder.Find("HOLDER: Flavor Props");
            Transform lightsHolder = storeHolder.Find("HOLDER: Lights");
            Transform arenaEntranceHolder = GameObject.Find("HOLDER: Arena Entrance").transform;

            // Deactivating a holder also hides and disables everything beneath it.
            pillars.gameObject.SetActive(false);
            platforms.gameObject.SetActive(false);
            lunarShop.gameObject.SetActive(false);
            cauldronShop.gameObject.SetActive(false);
            seerShop.gameObject.SetActive(false);
            propsHolder.gameObject.SetActive(false);
            lightsHolder.gameObject.SetActive(false);
            arenaEntranceHolder.gameObject.SetActive(false);
        }
    }
}
