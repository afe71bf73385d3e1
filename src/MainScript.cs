/*
 * Runs one round of the game. On Start it shows a banner, deals four distinct color indices to the
 * four blocks, and sets up the timer display by Variables.game_Mode: mode 1 hides the timer, while
 * modes 2 and 3 start a 30-second Countdown. Each frame it redraws the score. When the restart
 * flag is set, it deals the colors again and changes the rotator speed in modes 2 and 3. When
 * Countdown ends, it stores the score in Variables.public_Score and loads GameOver.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MainScript : MonoBehaviour {
	public SpriteRenderer spriteBlock1, spriteBlock2, spriteBlock3, spriteBlock4, TimeTextSprite;
	public Sprite[] colors;
	public Block_Behavior scriptBlock1, scriptBlock2, scriptBlock3, scriptBlock4;
	public Rotar scriptrotar;
	public Text scoreText, TimeText;
	public List<int> Order;
	public int secuencia;
	public bool restart;
	public int score;

	// Use this for initialization
	void Start () {
		AppAdvisory.Ads.AdsManager.instance.ShowBanner ();
		AsignaColores ();
		switch (Variables.game_Mode){
			case 1:
				Debug.Log ("NORMAL MODE ON");
				TimeText.enabled = false;
				TimeTextSprite.enabled = false;
				break;
			case 2:
				Debug.Log ("CRAZY MODE ON");
				StartCoroutine ("Countdown", 30);
				TimeText.text = "30";
				TimeText.enabled = true;
				TimeTextSprite.enabled = true;

				break;
			case 3:
				Debug.Log ("TIME TRIAL MODE ON");
				StartCoroutine ("Countdown", 30);
				TimeText.text = "30";
				TimeText.enabled = true;
				TimeTextSprite.enabled = true;
				break;
		}
		secuencia = 0;
		scoreText.text = score.ToString();

	}
	
	// Update is called once per frame
	void Update () {
		scoreText.text = score.ToString ();


		if (restart) {
			AsignaColores ();
			restart = false;

			if (Variables.game_Mode == 2) {
				// The integer Random.Range never returns 100, so the speed ranges from -3960 to
				// 4000. For example, a roll of 25 gives -1000.
				scriptrotar.velocidad = Random.Range (-100, 100) * -40;
			}

			if (Variables.game_Mode == 3) {
				// Each restart makes the speed 200 more negative, which is 10 more degrees per
				// second once Rotar divides it by 20.
				scriptrotar.velocidad -= 200;
			}
		}
	}

	void AsignaColores(){
		Order = RandomRangeList (0, 4); //Order contiene valores del 0 al 3 en distinto orden;
		// Order is a permutation, so every block gets a different index, and colors needs at least
		// four sprites.
		int valor1 = Order [0], valor2 = Order [1], valor3 = Order [2], valor4 = Order [3];

		scriptBlock1.valor = valor1;
		scriptBlock2.valor = valor2;
		scriptBlock3.valor = valor3;
		scriptBlock4.valor = valor4;

		spriteBlock1.sprite = colors [valor1];
		spriteBlock2.sprite = colors [valor2];
		spriteBlock3.sprite = colors [valor3];
		spriteBlock4.sprite = colors [valor4];


	}

	public List<int> RandomRangeList (int start, int count){
		List<int> result = new List<int> ();
		List<int> elements = Enumerable.Range (start, count).ToList ();

		while (elements.Count > 0) {
			// Each pick removes its element, so every value from start to start+count-1 appears
			// exactly once; a count of 0 gives an empty list.
			int index = Random.Range (0, elements.Count);
			result.Add (elements [index]);
			elements.RemoveAt (index);
		}

		return result;

	}
	IEnumerator Countdown(int time)
	{
		
		while (time > 0) 
		{
			TimeText.text = time.ToString();
			// The post-decrement logs the old value, so the label shows 30 down to 1 and never 0.
			Debug.Log (time--);
			yield return new WaitForSeconds(1);
		}
		Variables.public_Score = score;
		AppAdvisory.Ads.AdsManager.instance.HideBanner ();
		SceneManager.LoadScene ("GameOver");
		Debug.Log ("Countdown Complete!");

	}
}
