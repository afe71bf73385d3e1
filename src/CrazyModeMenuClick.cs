using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CrazyModeMenuClick : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}

	/// <summary>
	/// Needs a Collider on this object to fire.
	/// </summary>
	void OnMouseDown()
	{
		// Set before loading so Game starts in crazy mode.
		Variables.game_Mode = 2;

		SceneManager.LoadScene("Game");
	}
}
