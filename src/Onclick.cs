using UnityEngine;
using UnityEngine.SceneManagement;

public class Onclick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Mode must be set before loading, because the Game scene's Start reads it.
		Variables.game_Mode = 1;
		SceneManager.LoadScene ("Game");
	}

}
