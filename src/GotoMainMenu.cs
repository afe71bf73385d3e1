/*
 * Clicking this object sets the game mode to 1 and loads MainMenu.
 */
using UnityEngine; 
using UnityEngine.SceneManagement;

public class GotoMainMenu : MonoBehaviour
{
 
    void Start()
    {
 
    }

    void Update()
    {

    }

    void OnMouseDown() {
        Variables.game_Mode = 1;
        SceneManager.LoadScene("MainMenu");
    }
}
