using UnityEngine;
using UnityEngine.UI;

public class ontutorialclick : MonoBehaviour
{
	public GameObject tutorial;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// Unity calls this only if this object has a collider; tutorial must be assigned.
	/// </summary>
	void OnMouseDown(){
		tutorial.SetActive(false);
	}
}
