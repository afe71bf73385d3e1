using UnityEngine;

public class Rotar : MonoBehaviour {
	public int velocidad;


	// Use this for initialization
	void Start () {
		velocidad = -20; 

		if (Variables.game_Mode == 2) {
			velocidad = Random.Range (-100, 100) * -50;
		}


	}
	
	// Update is called once per frame
	void Update () {

		if (Variables.game_Mode == 1) {
			// Lowered once per frame, so the speed-up depends on frame rate.
			velocidad--; //Aumenta progresivamente la velocidad de rotacion
		}

		// Integer division: -20 gives -1 degree per second; -19 to 19 gives no rotation.
		transform.Rotate (0, 0, (velocidad / 20) * Time.deltaTime);
	}
}
