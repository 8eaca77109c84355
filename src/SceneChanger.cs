/*
 * Switches the game to the Home, Intro or Extro scene by full path, replacing the current scene
 * through SceneManager.LoadScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneChanger : MonoBehaviour {

    public SceneChanger() { }

    public void LoadHome() { SceneManager.LoadScene("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Home"); }

    public void LoadIntro() { SceneManager.LoadScene("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Intro"); }

    public void LoadExtro() { SceneManager.LoadScene("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Extro"); }

}
