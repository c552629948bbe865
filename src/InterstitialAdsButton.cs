/*
 * Loads the Unity Ads unit named by _adUnitId and, as its own load listener, shows it from the
 * load callback. A failed load is only logged, and nothing retries it.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class InterstitialAdsButton : MonoBehaviour, IUnityAdsLoadListener
{
    [SerializeField] string _adUnitId = "Interstitial_Android";

    // Loads an interstitial; it is shown as soon as it has loaded.
    public void LoadAd()
    {
        Debug.Log("Loading Ad: " + _adUnitId);
        Advertisement.Load(_adUnitId, this);
    }

    public void OnUnityAdsAdLoaded(string adUnitId)
    {
        Advertisement.Show(adUnitId);
    }

    public void OnUnityAdsFailedToLoad(string adUnitId, UnityAdsLoadError error, string message)
    {
        Debug.Log("Error loading Ad Unit: " + adUnitId + " - " + error.ToString() + " - " + message);
    }
}
