// Stand-in for the StartApp ad SDK's Unity wrapper: no ad network here, so an ad request is one printed line.
using System;

namespace StartApp
{
    public static class StartAppWrapper
    {
        static bool loaded;

        /// <summary>
        /// Loads at once; StartApp loads asynchronously.
        /// </summary>
        public static void loadAd() => loaded = true;

        /// <summary>Shows the ad that loadAd loaded, each loaded ad once; a request with none loaded shows nothing.</summary>
        public static void showAd()
        {
            Console.WriteLine(loaded ? "StartApp: interstitial ad shown" : "StartApp: no interstitial ad loaded");
            loaded = false;
        }

        /// <summary>No ad on leaving: nothing is shown and the back press is not cancelled.</summary>
        public static bool onBackPressed(string gameObjectName) => false;
    }
}
