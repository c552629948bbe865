// Stand-in for the ad service (UnityEngine.Advertisements): an interstitial loads at once and,
// shown, says so on the screen in one line. No ad is fetched or played.
using System;

namespace UnityEngine.Advertisements
{
    public enum UnityAdsLoadError { UNKNOWN }

    public interface IUnityAdsLoadListener
    {
        void OnUnityAdsAdLoaded(string placementId);
        void OnUnityAdsFailedToLoad(string placementId, UnityAdsLoadError error, string message);
    }

    public static class Advertisement
    {
        public static void Load(string placementId, IUnityAdsLoadListener loadListener)
        {
            Debug.Log("Advertisement.Load " + placementId);
            loadListener.OnUnityAdsAdLoaded(placementId);
        }

        public static void Show(string placementId)
        {
            Console.WriteLine("[ad] " + placementId + " shown");
        }
    }
}
