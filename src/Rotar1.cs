using UnityEngine;

public class Rotar1 : MonoBehaviour {
	public int velocidad;


	// Use this for initialization
	void Start () {
		velocidad = -100; 
	}
	
	// Update is called once per frame
	void Update () {
		// Integer division makes -100 into -5 degrees per second.
		transform.Rotate (0, 0, (velocidad / 20) * Time.deltaTime);
	}
}
