// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): no ad network here, so an ad is one printed line.
using System;

namespace UnityEngine.Advertisements
{
    /// <summary>
    /// Always prints, unlike Unity Ads, which shows only once initialized and ready.
    /// </summary>
    public static class Advertisement
    {
        public static void Show() => Console.WriteLine("Unity Ads: video ad shown");
    }
}
