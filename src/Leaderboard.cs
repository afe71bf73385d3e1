/*
 * Clicking this object opens the leaderboard screen through Unity's Social API.
 */
using UnityEngine; 
using UnityEngine.SceneManagement;

public class Leaderboard : MonoBehaviour
{

    void Start()
    {
      

    }

    void Update()
    {

    }

    void OnMouseDown() {
        Social.ShowLeaderboardUI ();
    }
}
