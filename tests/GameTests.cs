/*
 * Tests that drive the scenes Program.Register builds, feeding taps and waits through Engine and
 * checking object state and the captured console output. xUnit makes a new GameTests instance for
 * each test, so the constructor resets the static state that would otherwise carry over from the
 * previous test: console target, frame settings, game mode and banner flag. It then loads
 * MainMenu. Blocks are looked up by their valor rather than by name, so the taps follow the
 * intended order whatever colours the game deals.
 */
using System;
using System.IO;
using System.Linq;
using AppAdvisory.Ads;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests {
	/// <summary>
	/// Every line written to the console lands here, including the messages the ad and sharing
	/// stubs log, and assertions search it.
	/// </summary>
	StringWriter log = new StringWriter ();

	public GameTests () {
		// This must happen before MainMenu loads, or the menu's startup message would go to the
		// previous writer.
		Console.SetOut (log);
		// These are set to values other than the ones the menu is expected to apply (0 and 300),
		// so the assertions can see the change.
		QualitySettings.vSyncCount = 1;
		Application.targetFrameRate = -1;
		Variables.game_Mode = 0;
		AdsManager.instance.bannerShown = false;
		Program.Register ();
		Engine.Load ("MainMenu");
	}

	static T Find<T> (string name) where T : Component {
		return Engine.objects.Find (o => o.name == name).GetComponent<T> ();
	}

	static string[] blocks = { "Block1", "Block2", "Block3", "Block4" };

	/// <summary>
	/// Returns the name of the block whose valor equals the given value; First throws if no block
	/// has it.
	/// </summary>
	static string BlockWith (int valor) {
		return blocks.First (block => Find<Block_Behavior> (block).valor == valor);
	}

	/// <summary>
	/// Tapping valor 0, 1, 2, 3 in turn is one correct round, which scores 1 point.
	/// </summary>
	static void Round () {
		for (int valor = 0; valor < 4; valor++)
			Engine.Tap (BlockWith (valor));
	}

	[Fact]
	public void RandomRangeListGivesEachNumberOnce () {
		MainScript main = new MainScript ();
		Assert.Equal (new[] { 0, 1, 2, 3 }, main.RandomRangeList (0, 4).OrderBy (i => i));
		// An empty range yields an empty list.
		Assert.Empty (main.RandomRangeList (0, 0));
	}

	[Fact]
	public void MenuSignsInSetsFrameRateAndHidesTutorial () {
		Assert.Contains ("perfecto!", log.ToString ());
		Assert.Equal (0, QualitySettings.vSyncCount);
		Assert.Equal (300, Application.targetFrameRate);
		Engine.Tap ("Tutorial");
		Assert.False (Engine.objects.Find (o => o.name == "Tutorial").activeSelf);
	}

	[Theory]
	[InlineData ("Normal", 1, false)]
	[InlineData ("Crazy", 2, true)]
	[InlineData ("TimeTrial", 3, true)]
	public void MenuButtonStartsGameInItsMode (string button, int mode, bool timed) {
		Engine.Tap (button);
		Assert.Equal ("Game", Engine.scene);
		Assert.Equal (mode, Variables.game_Mode);
		Assert.Equal (timed, Find<Text> ("Time").enabled);
		Assert.Equal (timed, Find<SpriteRenderer> ("TimeBack").enabled);
		// Untimed modes never set the Time text, so it stays null.
		Assert.Equal (timed ? "30" : null, Find<Text> ("Time").text);
	}

	[Fact]
	public void RoundInOrderScoresAndDealsNewColours () {
		Engine.Tap ("TimeTrial");
		MainScript main = Find<MainScript> ("Main");
		for (int valor = 0; valor < 4; valor++) {
			string block = BlockWith (valor);
			Engine.Tap (block);
			Assert.Contains (block + " plays its sound", log.ToString ());
			if (valor < 3)
				Assert.Equal ("touched", Find<SpriteRenderer> (block).sprite.name);
		}
		// After the fourth tap, the score reaches 1 and secuencia returns to 0. Each block is
		// repainted with the colour its new valor indexes. In TimeTrial, the wheel's speed becomes
		// -220.
		Assert.Equal ("1", Find<Text> ("Score").text);
		Assert.Equal (0, main.secuencia);
		Assert.All (blocks, block => Assert.Same (main.colors [Find<Block_Behavior> (block).valor], Find<SpriteRenderer> (block).sprite));
		Assert.Equal (-220, main.scriptrotar.velocidad);
	}

	[Fact]
	public void WrongTapEndsGameWithScore () {
		Engine.Tap ("Normal");
		Assert.True (AdsManager.instance.bannerShown);
		Round ();
		// After a full round, the next expected valor is 0, so tapping valor 1 is a wrong tap and
		// ends the game with score 1.
		Engine.Tap (BlockWith (1));
		Assert.Equal ("GameOver", Engine.scene);
		Assert.Equal ("Normal Mode", Find<Text> ("Mode").text);
		Assert.Equal ("1", Find<Text> ("Score").text);
		Assert.False (AdsManager.instance.bannerShown);
	}

	[Fact]
	public void CrazyCountdownEndsGameAfterThirtySeconds () {
		Engine.Tap ("Crazy");
		Engine.Wait (29.9f);
		// After 29.9 seconds of a 30-second countdown, the display still reads 1. The next 0.1
		// seconds ends the game.
		Assert.Equal ("1", Find<Text> ("Time").text);
		Engine.Wait (0.1f);
		Assert.Equal ("GameOver", Engine.scene);
		Assert.Equal ("Crazy Mode", Find<Text> ("Mode").text);
	}

	[Fact]
	public void GameOverSharesThenMenuReturns () {
		Engine.Tap ("TimeTrial");
		Engine.Tap (BlockWith (1));
		Assert.Contains ("screenshot taken", log.ToString ());
		// The share button opens only once 2 seconds have passed in GameOver.
		Engine.Wait (1.9f);
		Assert.DoesNotContain ("share button opens", log.ToString ());
		Engine.Wait (0.1f);
		Assert.Contains ("share button opens", log.ToString ());
		Engine.Tap ("Menu");
		Assert.Equal ("MainMenu", Engine.scene);
		Assert.Equal (1, Variables.game_Mode);
	}

	[Fact]
	public void LeaderboardShowsBestScore () {
		Engine.Tap ("Normal");
		Round ();
		Round ();
		Engine.Tap (BlockWith (1));
		Engine.Tap ("Menu");
		Engine.Tap ("Leaderboard");
		// Two rounds give a best score of 2. The later game scores 0 and leaves the reported best
		// at 2.
		Assert.EndsWith (GPGids.leaderboard_highscore + ": 2\n", log.ToString ());
		Engine.Tap ("Normal");
		Engine.Tap (BlockWith (1));
		Engine.Tap ("Menu");
		Engine.Tap ("Leaderboard");
		Assert.EndsWith (GPGids.leaderboard_highscore + ": 2\n", log.ToString ());
	}

	[Fact]
	public void WheelSpeedsUpInNormalModeAndLogoTurns () {
		Engine.Wait (1);
		// The logo turns -5 degrees in one second, compared to 3 decimal places.
		Assert.Equal (-5, Find<Rotar1> ("Logo").transform.angle, 3);
		Engine.Tap ("Normal");
		Engine.Wait (1);
		Assert.Equal (-320, Find<Rotar> ("Wheel").velocidad);
		Assert.True (Find<Rotar> ("Wheel").transform.angle < -1);
	}
}
