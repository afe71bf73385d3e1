using UnityEngine;
using UnityEngine.SceneManagement;

public class TimeTrialMenuClick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Mode 3 must be set before loading, because Game's Start reads it.
		Variables.game_Mode = 3;
		SceneManager.LoadScene ("Game");
	}
}
