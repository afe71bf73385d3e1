using UnityEngine;

public class menuscript : MonoBehaviour {


	// Use this for initialization
	void Start () {
		// The result is only logged, and the menu runs the same either way.
		Social.localUser.Authenticate ( success => {
			if(success){
				Debug.Log ("perfecto!");
			}else{
				Debug.Log("error al loguear");
			}
		});
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		
	void Awake() {
		// With vSync on, Unity ignores targetFrameRate, so it is turned off first.
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 300;
	}

}
