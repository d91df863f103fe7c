/*
 * Holds global scale limits and step sizes with built-in defaults; Load overwrites them once from
 * every STRETCHSCALE_SETTINGS config node, then repairs them so steps stay positive and MinScale
 * stays below MaxScale.
 */
using UnityEngine;

namespace StretchScale
{
    public static class Settings
    {
        public static float MinScale = 0.05f;
        public static float MaxScale = 100f;
        public static float IncrementLarge = 0.25f;
        public static float IncrementSmall = 0.05f;
        public static float IncrementSlide = 0.001f;
        public static bool ScaleChildrenDefault;

        private static bool loaded;

        public static void Load()
        {
            // If the game database is not ready yet, nothing is marked loaded, so a later call can
            // still read the settings.
            if (loaded || GameDatabase.Instance == null)
            {
                return;
            }
            loaded = true;

            // With several nodes, a later node overrides any key an earlier one also set.
            foreach (ConfigNode node in GameDatabase.Instance.GetConfigNodes("STRETCHSCALE_SETTINGS"))
            {
                node.TryGetValue("minScale", ref MinScale);
                node.TryGetValue("maxScale", ref MaxScale);
                node.TryGetValue("incrementLarge", ref IncrementLarge);
                node.TryGetValue("incrementSmall", ref IncrementSmall);
                node.TryGetValue("incrementSlide", ref IncrementSlide);
                node.TryGetValue("scaleChildrenDefault", ref ScaleChildrenDefault);
            }

            // The negated comparisons also catch NaN, because NaN > 0 is false.
            if (!(MinScale > 0f))
            {
                MinScale = 0.001f;
            }
            // For example, minScale 2 with maxScale 1 gives MaxScale 20.
            if (!(MaxScale > MinScale))
            {
                MaxScale = MinScale * 10f;
            }
            if (!(IncrementLarge > 0f))
            {
                IncrementLarge = 0.25f;
            }
            if (!(IncrementSmall > 0f))
            {
                IncrementSmall = 0.05f;
            }
            if (!(IncrementSlide > 0f))
            {
                IncrementSlide = 0.001f;
            }

            Debug.Log(string.Format("[StretchScale] Limits {0} .. {1}", MinScale, MaxScale));
        }
    }
}
