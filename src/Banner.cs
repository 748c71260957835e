/*
 * Shows a Unity Ads banner for placementId when showBannerAd is called.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Banner : MonoBehaviour
{
    public string placementId = "Banner";

    public void showBannerAd()
    {
        Advertisement.Banner.Show(placementId);
    }
}
