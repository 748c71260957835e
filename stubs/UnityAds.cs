// Stand-in for the Unity Ads service: shows no ad, records and prints the placement asked for.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static class Banner
        {
            public static string shownPlacement;
            public static void Show(string placementId) { shownPlacement = placementId; Debug.Log("Banner ad: " + placementId); }
        }
    }
}
