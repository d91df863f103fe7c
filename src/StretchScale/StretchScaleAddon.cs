/*
 * Loads the settings when the addon's Start runs at the main menu.
 */
using UnityEngine;

namespace StretchScale
{
    [KSPAddon(KSPAddon.Startup.MainMenu, true)]
    public class StretchScaleAddon : MonoBehaviour
    {
        public void Start()
        {
            Settings.Load();
        }
    }
}
