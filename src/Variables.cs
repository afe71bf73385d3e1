using UnityEngine;

public class Variables : MonoBehaviour {
	/// <summary>
	/// Static fields outlive scene loads, carrying mode and score between scenes.
	/// </summary>
	public static int public_Score;
	public static int game_Mode; //1 Normal //2 Crazy //3 TimeTrial
	public static bool enable_Sound = true;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
