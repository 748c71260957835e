/*
 * Menu buttons: Start unpauses time and shows a banner ad through showAds, and each click handler
 * either loads the scene named by its argument or quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RCCMenu : MonoBehaviour
{
    public Banner showAds;
    public GameObject helpWindow;


    // Start is called before the first frame update
    void Start()
    {
        Time.timeScale = 1f;
        showAds.showBannerAd();
        
    }

    public void OnClickPlay(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
    }

     public void OnClickHelp(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
    }

    public void SelectLevel(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
    }

    public void OnClickExit()
    {
        Application.Quit();
    }


}
