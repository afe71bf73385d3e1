// The host: does the editor's part by building the scenes MainMenu, Game and GameOver from the
// scripts, and the player's by reading "tap NAME" and "wait SECONDS" lines from standard input.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	/// <summary>
	/// Fills Engine.scenes with one builder per scene name; a builder creates that scene's objects
	/// when the scene is loaded. Main and the tests call this before the first Engine.Load.
	/// </summary>
	public static void Register () {
		Engine.scenes ["MainMenu"] = () => {
			new GameObject ("Main").AddComponent<menuscript> ();
			new GameObject ("Normal").AddComponent<Onclick> ();
			new GameObject ("Crazy").AddComponent<CrazyModeMenuClick> ();
			new GameObject ("TimeTrial").AddComponent<TimeTrialMenuClick> ();
			GameObject tutorial = new GameObject ("Tutorial");
			// The tutorial script is given its own GameObject.
			tutorial.AddComponent<ontutorialclick> ().tutorial = tutorial;
			new GameObject ("Logo").AddComponent<Rotar1> ();
			new GameObject ("Leaderboard").AddComponent<Leaderboard> ();
		};
		Engine.scenes ["Game"] = () => {
			MainScript main = new GameObject ("Main").AddComponent<MainScript> ();
			main.colors = new[] { Named ("red"), Named ("yellow"), Named ("green"), Named ("blue") };
			main.scriptrotar = new GameObject ("Wheel").AddComponent<Rotar> ();
			// Builds one block: a renderer handed back through the out parameter, an audio source,
			// and a Block_Behavior that is linked to main and given the touched sprite.
			Block_Behavior Block (int number, out SpriteRenderer spriteBlock) {
				GameObject block = new GameObject ("Block" + number);
				spriteBlock = block.AddComponent<SpriteRenderer> ();
				block.AddComponent<AudioSource> ();
				Block_Behavior script = block.AddComponent<Block_Behavior> ();
				script.Touched = Named ("touched");
				script.valorprincipal = main;
				return script;
			}
			// Passing main's field as the out argument stores the renderer straight into that
			// field.
			main.scriptBlock1 = Block (1, out main.spriteBlock1);
			main.scriptBlock2 = Block (2, out main.spriteBlock2);
			main.scriptBlock3 = Block (3, out main.spriteBlock3);
			main.scriptBlock4 = Block (4, out main.spriteBlock4);
			main.scoreText = new GameObject ("Score").AddComponent<Text> ();
			main.TimeText = new GameObject ("Time").AddComponent<Text> ();
			main.TimeTextSprite = new GameObject ("TimeBack").AddComponent<SpriteRenderer> ();
			main.TimeTextSprite.sprite = Named ("timeback");
		};
		Engine.scenes ["GameOver"] = () => {
			MainGameOver gameOver = new GameObject ("Main").AddComponent<MainGameOver> ();
			gameOver.scoregameover = new GameObject ("Score").AddComponent<Text> ();
			gameOver.GameMode = new GameObject ("Mode").AddComponent<Text> ();
			new GameObject ("Menu").AddComponent<GotoMainMenu> ();
		};
	}

	/// <summary>
	/// Sprites here are told apart only by name, which Show prints. Each call makes a new Sprite,
	/// so two calls with the same name give different objects.
	/// </summary>
	static Sprite Named (string name) {
		return new Sprite { name = name };
	}

	static void Main () {
		Register ();
		Engine.Load ("MainMenu");
		// Starting with an empty line prints the menu once before any input is read. The loop ends
		// when ReadLine returns null at end of input. Lines that are neither tap nor wait change
		// nothing but still print the state.
		for (string line = ""; line != null; line = Console.ReadLine ()) {
			string[] words = line.Split (' ');
			if (words [0] == "tap")
				Engine.Tap (words [1]);
			if (words [0] == "wait")
				Engine.Wait (float.Parse (words [1], CultureInfo.InvariantCulture));
			Show ();
		}
	}

	/// <summary>
	/// Prints the scene name, then one line per active object; inactive objects are skipped.
	/// </summary>
	static void Show () {
		Console.WriteLine ("== " + Engine.scene);
		foreach (GameObject o in Engine.objects) {
			if (!o.activeSelf)
				continue;
			Text text = o.GetComponent<Text> ();
			SpriteRenderer sprite = o.GetComponent<SpriteRenderer> ();
			// An enabled text is quoted, a shown sprite adds its name, and a nonzero angle adds
			// degrees. For example, the turned logo prints as "  Logo -5.0 degrees".
			Console.WriteLine ("  " + o.name
				+ (text != null && text.enabled ? " \"" + text.text + "\"" : "")
				+ (sprite != null && sprite.enabled && sprite.sprite != null ? " " + sprite.sprite.name : "")
				+ (o.transform.angle != 0 ? " " + o.transform.angle.ToString ("0.0", CultureInfo.InvariantCulture) + " degrees" : ""));
		}
	}
}
