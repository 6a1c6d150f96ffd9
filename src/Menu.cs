/*
 * Each public method either starts an asynchronous load of one named scene, which replaces the
 * current scene, or quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour
{
    public void RStart()        
    {
        SceneManager.LoadSceneAsync("Experiment_Particles");
    }

	public void RBack()
    {
        SceneManager.LoadSceneAsync("Menu");
    }

    public void RCredits()
    {
        SceneManager.LoadSceneAsync("Credits");
    }

    public void RQuit()
    {
        // Quitting has no effect while playing inside the Unity editor.
        Application.Quit();
    }
    
}
