/*
 * Loads a Unity scene by name when goToMain is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public void goToMain(string level) {
        // The name must match a scene added to the build settings.
        SceneManager.LoadScene(level);
    }
}
