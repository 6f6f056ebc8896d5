/*
 * Plays the game in the host and checks each rule through `show` lines, prefs dumps and raw
 * messages. Scripts start from Host.ToPlay and often end a game with Host.Die. Climb fakes
 * progress by placing the character at each floor's height and firing that floor's trigger exit,
 * so scoring needs no real jumps. Objects addressed by path, such as Stage3/Enemy, are read back
 * under their last segment, because Host.Shown matches the printed name.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class PlayTests
{
	/// <summary>Climbs the floors from the first: each one a move above the stage and the exit of its trigger.</summary>
	static string Climb (int floors, int from = 0)
	{
		// Floor i is at y = 300 + 276·i and uses trig1 to trig5 in turn, so Climb(2, 3) moves the
		// character to 1128 and exits trig4, then moves it to 1404 and exits trig5.
		return string.Join("; ", Enumerable.Range(from, floors).Select(i => "move Character 0 " + (300 + 276 * i) + "; untrigger Character trig" + (i % 5 + 1)));
	}

	/// <summary>
	/// Keeps only the text part of a `show` line, so Score readings compare as text "n".
	/// </summary>
	static string Text (string shown) { return shown.Substring(shown.IndexOf("text")); }

	/// <summary>
	/// The menu's _list_bg index must pick the same ListbgMap and activate only the matching one of
	/// Map1 to Map5. ChangeImage sets the first Char1 texture, and the Stage1 enemy starts inactive
	/// while the Stage3 enemy is active.
	/// </summary>
	[Fact]
	public void PlaySetsUpTheChosenCharacterAndTheMenusMap ()
	{
		string output = Host.Run(Host.ToMenu + "; show Background; click TapStart; wait 0.1; show Background; show Character; event Character ChangeImage; show Character; show CharacterOver; show Map1; show Map2; show Map3; show Map4; show Map5; show Stage1/Enemy; show Stage3/Enemy");
		int map = int.Parse(Regex.Match(Host.Shown(output, "Background")[0], @"_list_bg\[(\d)\]").Groups[1].Value);
		Assert.Contains("texture ListbgMap[" + map + "]", Host.Shown(output, "Background")[1]);
		for (int m = 0; m < 5; m++) Assert.StartsWith("Map" + (m + 1) + (m == map ? " active" : " inactive"), Host.Shown(output, "Map" + (m + 1))[0]);
		Assert.StartsWith("Character active", Host.Shown(output, "Character")[0]);
		Assert.Contains("texture Char1[0]", Host.Shown(output, "Character")[1]);
		Assert.Contains("frame OverChar1[0]", Host.Shown(output, "CharacterOver")[0]);
		Assert.Contains("ads: initialised", output);
		Assert.StartsWith("Enemy inactive", Host.Shown(output, "Enemy")[0]);
		Assert.StartsWith("Enemy active", Host.Shown(output, "Enemy")[1]);
	}

	/// <summary>
	/// The character first runs left: half a second later x is lower by 30 × 4.35 = 130.5 at rot
	/// 180. Two seconds after that it faces rot 0 and has moved right, and the right wall turns it
	/// back one 4.35 step.
	/// </summary>
	[Fact]
	public void TheCharacterRunsAndTurnsAtTheEdgesAndWalls ()
	{
		string output = Host.Run(Host.ToPlay + "; show Character; wait 0.5; show Character; wait 2; show Character; collide Character wallRight; show Character");
		float[] x = Host.Shown(output, "Character").Select(l => Host.Pos(l)[0]).ToArray();
		Assert.Equal(x[0] - 30 * 4.35f, x[1], 2);
		Assert.Contains("rot (0, 180, 0)", Host.Shown(output, "Character")[1]);
		Assert.Contains("rot (0, 0, 0)", Host.Shown(output, "Character")[2]);
		Assert.True(x[2] > x[1]);
		Assert.Equal(x[2] - 4.35f, x[3], 2);
		Assert.Contains("rot (0, 180, 0)", Host.Shown(output, "Character")[3]);
	}

	/// <summary>
	/// A tap while running left jumps with velocity (-0.6, 9), and a wall zeroes the velocity. A
	/// double tap gives the double-jump animation, space jumps like a tap, and later, facing rot 0,
	/// the same jump has x speed 0.6.
	/// </summary>
	[Fact]
	public void TapsAndSpaceJumpAndWallsStopTheJump ()
	{
		string output = Host.Run(Host.ToPlay + "; press TabScreen; show Character; trigger Character wallLeft; show Character; doubleclick TabScreen; show Character; key space; show Character; wait 1.5; press TabScreen; show Character");
		string[] shown = Host.Shown(output, "Character").ToArray();
		Assert.Contains("sound: auTap", output);
		Assert.Contains("animation rootcharJump, collider2D on trigger, velocity (-0.6, 9)", shown[0]);
		Assert.Contains("velocity (0, 0)", shown[1]);
		Assert.Contains("animation rootcharJumpJump", shown[2]);
		Assert.Contains("animation rootcharJump, collider2D on trigger, velocity (-0.6, 9)", shown[3]);
		Assert.Contains("rot (0, 0, 0), texture mainTexture, animation rootcharJump, collider2D on trigger, velocity (0.6, 9)", shown[4]);
	}

	/// <summary>
	/// One floor scores 1 and four floors score 4. By then Stage1 is at y 1575, its children listed
	/// as -Enemy Coin, and Stage2 is at 1850 as Enemy -Coin.
	/// </summary>
	[Fact]
	public void LeavingATriggerScoresAndMovesTheStageBelowToTheTop ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(1) + "; show Score; " + Climb(3, 1) + "; show Score; show Stage1; show Stage2");
		Assert.Equal(new[] { "text \"1\"", "text \"4\"" }, Host.Shown(output, "Score").Select(Text));
		Assert.StartsWith("Stage1 active, pos (0, 1575, 0)", Host.Shown(output, "Stage1")[0]);
		Assert.Contains("children -Enemy Coin", Host.Shown(output, "Stage1")[0]);
		Assert.StartsWith("Stage2 active, pos (0, 1850, 0)", Host.Shown(output, "Stage2")[0]);
		Assert.Contains("children Enemy -Coin", Host.Shown(output, "Stage2")[0]);
	}

	/// <summary>
	/// An exit of trig1 at y 50 leaves the score empty, one at 300 scores 1, and a later exit at
	/// the same height, even through trig2, keeps the score at 1.
	/// </summary>
	[Fact]
	public void AFloorCountsOnlyAboveTheLastOne ()
	{
		string output = Host.Run(Host.ToPlay + "; move Character 0 50; untrigger Character trig1; show Score; move Character 0 300; untrigger Character trig1; move Character 0 300; untrigger Character trig2; show Score");
		Assert.Equal(new[] { "text \"\"", "text \"1\"" }, Host.Shown(output, "Score").Select(Text));
	}

	/// <summary>
	/// Stage1's coin is off after two floors and on after three; the special coin is on by the
	/// eighth floor. The plain coin and CoinO together count 2, and the game over saves COIN=2.
	/// </summary>
	[Fact]
	public void CoinsComeEveryFiveFloorsAndSpecialOnesOnTheEighth ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(2) + "; show Stage1/Coin; " + Climb(1, 2) + "; show Stage1/Coin; show Stage1/CoinSpecial; trigger Character Coin; "
			+ Climb(5, 3) + "; show Stage1/CoinSpecial; trigger Character CoinO; show CoinCount; show EffGetCoin; " + Host.Die + "; prefs");
		Assert.StartsWith("Coin inactive", Host.Shown(output, "Coin")[0]);
		Assert.StartsWith("Coin active", Host.Shown(output, "Coin")[1]);
		Assert.Equal(new[] { "CoinSpecial inactive", "CoinSpecial active" }, Host.Shown(output, "CoinSpecial").Select(l => l.Substring(0, l.IndexOf(','))));
		Assert.Contains("text \"2\"", Host.Shown(output, "CoinCount")[0]);
		Assert.Contains("particles playing", Host.Shown(output, "EffGetCoin")[0]);
		Assert.Equal("2", Host.Pref(output, "COIN"));
	}

	/// <summary>
	/// The coin on the third floor counts 1, starts MultiCoin, adds an EffCoin clone beside
	/// EffGetCoin, hides the coin in Stage1 and plays auCoin.
	/// </summary>
	[Fact]
	public void ACoinCountsWithItsEffectAndSound ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(3) + "; trigger Character Coin; show CoinCount; show MultiCoin; show Effects; show Stage1");
		Assert.Contains("text \"1\"", Host.Shown(output, "CoinCount")[0]);
		Assert.StartsWith("MultiCoin active", Host.Shown(output, "MultiCoin")[0]);
		Assert.EndsWith("children -EffGetCoin EffCoin(Clone)", Host.Shown(output, "Effects")[0]);
		Assert.Contains("-Coin", Host.Shown(output, "Stage1")[0]);
		Assert.Contains("sound: auCoin", output);
	}

	/// <summary>
	/// Four floors, a coin and 96 more floors reach 100: GameClear shows and the tap collider goes
	/// off. After 4.1 seconds the clear form appears with 100 and one coin saved, and continuing
	/// starts from an empty score.
	/// </summary>
	[Fact]
	public void TheGameIsClearedAtAHundredFloors ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(4) + "; trigger Character Coin; " + Climb(96, 4) + "; show GameClear; show TabScreen; wait 4.1; show GameClear; show FormOver; show OverClear; prefs; click BtnContinue1000; wait 0.1; show Score");
		Assert.StartsWith("GameClear active", Host.Shown(output, "GameClear")[0]);
		Assert.EndsWith("collider off", Host.Shown(output, "TabScreen")[0]);
		Assert.StartsWith("GameClear inactive", Host.Shown(output, "GameClear")[1]);
		Assert.StartsWith("OverClear active", Host.Shown(output, "OverClear")[0]);
		Assert.Equal("100", Host.Pref(output, "HIGHTSCORE"));
		Assert.Equal("1", Host.Pref(output, "COIN"));
		Assert.Contains("Google Play: score 100 submitted to best_score", output);
		Assert.Contains("text \"\"", Host.Shown(output, "Score")[0]);
	}

	/// <summary>
	/// After one floor, the enemy freezes the character in RootDie with its collider off, and the
	/// score shows 1. RootDie1 and 1.5 seconds drop it below y 30. A first score is a record, so
	/// the record form, EffRecord and HIGHTSCORE=1 follow.
	/// </summary>
	[Fact]
	public void TouchingTheEnemyEndsTheGameWithTheScoresSaved ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(1) + "; collide Character Enemy; show Character; show OverScore; event Character RootDie1; wait 1.5; show Character; show FormOver; show OverRecord; show OverHightScore; show Effects; prefs");
		Assert.Contains("sound: Cat", output);
		Assert.Contains("animation RootDie, collider2D off, velocity (0, 0) kinematic frozen x", Host.Shown(output, "Character")[0]);
		Assert.Contains("text \"1\"", Host.Shown(output, "OverScore")[0]);
		Assert.Contains("sound: failDown", output);
		Assert.True(Host.Pos(Host.Shown(output, "Character")[1])[1] < 300 - 270);
		Assert.StartsWith("FormOver active", Host.Shown(output, "FormOver")[0]);
		Assert.StartsWith("OverRecord active", Host.Shown(output, "OverRecord")[0]);
		Assert.Contains("text \"1\"", Host.Shown(output, "OverHightScore")[0]);
		Assert.Contains("EffRecord(Clone)", Host.Shown(output, "Effects")[0]);
		Assert.Equal(new[] { "0", "1", "1" }, new[] { "COIN", "SCORE", "HIGHTSCORE" }.Select(k => Host.Pref(output, k)));
		Assert.Contains("Google Play: score 1 submitted to best_score", output);
	}

	/// <summary>
	/// After a score of 1, a 0 shows the replay form without the record, and BtnWatch25 gives 25
	/// coins. The next 0 shows the other form, where BtnWatch50 brings 75. HIGHTSCORE never drops
	/// to 0, and NUMREPLAY goes through 0 to a final 1.
	/// </summary>
	[Fact]
	public void LowerScoresOfferTheReplayAndTheThirdReplayTheOtherForm ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(1) + "; " + Host.Die + "; click BtnContinue; wait 0.1; " + Host.Die + "; show OverReplay; show OverRecord; prefs; click BtnWatch25; prefs; "
			+ "click BtnContinue25; wait 0.1; " + Host.Die + "; show OverOther; prefs; click BtnWatch50; prefs; click BtnContinue50; wait 0.1; prefs");
		Assert.StartsWith("OverReplay active", Host.Shown(output, "OverReplay")[0]);
		Assert.StartsWith("OverRecord inactive", Host.Shown(output, "OverRecord")[0]);
		Assert.StartsWith("OverOther active", Host.Shown(output, "OverOther")[0]);
		string[] lines = output.Split('\n');
		Assert.DoesNotContain("HIGHTSCORE=0", lines);
		Assert.Contains("COIN=25", lines);
		Assert.Contains("COIN=75", lines);
		Assert.Contains("NUMREPLAY=0", lines);
		Assert.Equal("1", Host.Pref(output, "NUMREPLAY"));
	}

	/// <summary>
	/// Four game overs at 0 submit four scores but show the interstitial only once, after its last
	/// load, with NUMADS back at 0.
	/// </summary>
	[Fact]
	public void EveryFourthGameOverShowsTheInterstitial ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Host.Times(3, Host.Die + "; click BtnContinue; wait 0.1") + "; " + Host.Die + "; prefs");
		string[] lines = output.Split('\n');
		Assert.Single(lines, "AdMob: interstitial shown");
		Assert.Equal(4, lines.Count(l => l == "Google Play: score 0 submitted to best_score"));
		Assert.True(Array.IndexOf(lines, "AdMob: interstitial shown") > Array.LastIndexOf(lines, "AdMob: interstitial loaded"));
		Assert.Equal("0", Host.Pref(output, "NUMADS"));
	}

	/// <summary>
	/// After eleven idle seconds, the scaffold is up and the character plays DieScaff near x 0.
	/// Nine seconds later it is hidden above y 250 with the camera unmoved, and the game ends with
	/// HIGHTSCORE 0.
	/// </summary>
	[Fact]
	public void EightSecondsWithoutAStageBringTheScaffoldAndTheGameOver ()
	{
		string output = Host.Run(Host.ToPlay + "; wait 11; show Scaff; show Main Camera; show Character; wait 9; show Main Camera; show Character; show FormOver; prefs");
		Assert.StartsWith("Scaff active", Host.Shown(output, "Scaff")[0]);
		Assert.Equal(Host.Shown(output, "Main Camera")[0], Host.Shown(output, "Main Camera")[1]);
		Assert.Contains("animation DieScaff", Host.Shown(output, "Character")[0]);
		Assert.InRange(Host.Pos(Host.Shown(output, "Character")[0])[0], -4f, 4f);
		Assert.Contains("texture mainTexture hidden", Host.Shown(output, "Character")[1]);
		Assert.True(Host.Pos(Host.Shown(output, "Character")[1])[1] > 250);
		Assert.StartsWith("FormOver active", Host.Shown(output, "FormOver")[0]);
		Assert.Equal("0", Host.Pref(output, "HIGHTSCORE"));
	}

	/// <summary>
	/// A tap at 7 idle seconds keeps the scaffold off 3 seconds later. After three floors, 12
	/// seconds bring nothing, but after the fourth floor they do.
	/// </summary>
	[Fact]
	public void TheTimerRunsOnlyOnFloorsWithoutAnEnemyAndATapResetsIt ()
	{
		string output = Host.Run(Host.ToPlay + "; wait 7; press TabScreen; wait 3; show Scaff; " + Climb(3) + "; wait 12; show Scaff; " + Climb(1, 3) + "; wait 12; show Scaff");
		Assert.Equal(new[] { "Scaff inactive", "Scaff inactive", "Scaff active" }, Host.Shown(output, "Scaff").Select(l => l.Substring(0, l.IndexOf(','))));
	}

	/// <summary>
	/// The Stage3 enemy walks at y 56 to 62 in the first sp_list1 frame. Pausing freezes its x for
	/// half a second, and after BtnRePlay x changes by 5, to one decimal.
	/// </summary>
	[Fact]
	public void EnemiesWalkOnTheirStageAndPauseWithTheGame ()
	{
		string output = Host.Run(Host.ToPlay + "; show Stage3/Enemy; click BtnPause; show Stage3/Enemy; wait 0.5; show Stage3/Enemy; click BtnRePlay; show Stage3/Enemy");
		float[] x = Host.Shown(output, "Enemy").Select(l => Host.Pos(l)[0]).ToArray();
		Assert.InRange(Host.Pos(Host.Shown(output, "Enemy")[0])[1], 56f, 62f);
		Assert.Contains("frame sp_list1[0]", Host.Shown(output, "Enemy")[0]);
		Assert.Equal(x[1], x[2]);
		Assert.Equal(5f, Math.Abs(x[3] - x[2]), 1);
	}

	/// <summary>
	/// After twelve floors, the Stage5 enemy uses sp_list2 and moves by 6 over a 0.02-second wait.
	/// </summary>
	[Fact]
	public void TheMapTableGivesTheEnemyKind ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(12) + "; show Stage5/Enemy; wait 0.02; show Stage5/Enemy");
		Assert.Contains("frame sp_list2[0]", Host.Shown(output, "Enemy")[0]);
		Assert.Equal(6f, Math.Abs(Host.Pos(Host.Shown(output, "Enemy")[1])[0] - Host.Pos(Host.Shown(output, "Enemy")[0])[0]), 1);
	}

	/// <summary>
	/// Pausing shows the form, turns off the BtnPause and tap colliders, and freezes x. BtnRePlay
	/// undoes all three, and pausing then BtnHome returns to a filled menu.
	/// </summary>
	[Fact]
	public void PauseResumeAndHome ()
	{
		string output = Host.Run(Host.ToPlay + "; click BtnPause; show PauseForm; show BtnPause; show TabScreen; show Character; wait 0.5; show Character; click BtnRePlay; show PauseForm; show TabScreen; wait 0.5; show Character; "
			+ "click BtnPause; click BtnHome; wait 0.1; show TitleHelp");
		Assert.StartsWith("PauseForm active", Host.Shown(output, "PauseForm")[0]);
		Assert.EndsWith("collider off", Host.Shown(output, "BtnPause")[0]);
		Assert.Equal(new[] { "off", "on" }, Host.Shown(output, "TabScreen").Select(l => l.Substring(l.LastIndexOf(' ') + 1)));
		float[] x = Host.Shown(output, "Character").Select(l => Host.Pos(l)[0]).ToArray();
		Assert.Equal(x[0], x[1]);
		Assert.NotEqual(x[1], x[2]);
		Assert.StartsWith("PauseForm inactive", Host.Shown(output, "PauseForm")[1]);
		Assert.Contains("text \"How to Play\"", Host.Shown(output, "TitleHelp")[0]);
	}

	/// <summary>
	/// After a game over, BtnPause must not open the pause form.
	/// </summary>
	[Fact]
	public void PauseWorksOnlyWhilePlaying ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Host.Die + "; click BtnPause; show PauseForm");
		Assert.StartsWith("PauseForm inactive", Host.Shown(output, "PauseForm")[0]);
	}

	/// <summary>
	/// Continuing saves NUMREPLAY=2 and NUMADS=2 with two interstitial loads. Going home after the
	/// next game over leaves NUMADS 3 and NUMREPLAY 2.
	/// </summary>
	[Fact]
	public void GameOverButtonsGoHomeOrPlayAgain ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Host.Die + "; click BtnContinue; wait 0.1; prefs; show Character; show FormOver; " + Host.Die + "; click BtnHome_over; wait 0.1; prefs; show TitleHelp");
		string[] lines = output.Split('\n');
		Assert.Contains("NUMREPLAY=2", lines);
		Assert.Contains("NUMADS=2", lines);
		Assert.Equal(2, lines.Count(l => l == "AdMob: interstitial loaded"));
		Assert.StartsWith("Character active, pos (", Host.Shown(output, "Character")[0]);
		Assert.StartsWith("FormOver inactive", Host.Shown(output, "FormOver")[0]);
		Assert.Equal("3", Host.Pref(output, "NUMADS"));
		Assert.Equal("2", Host.Pref(output, "NUMREPLAY"));
		Assert.Contains("text \"How to Play\"", Host.Shown(output, "TitleHelp")[0]);
	}

	/// <summary>
	/// A finished video adds 1000 coins to the save and the label, hides the button, adds a second
	/// EffRecord and plays getcoinplus.
	/// </summary>
	[Fact]
	public void WatchingAnAdGivesCoins ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Host.Die + "; click BtnWatch1000; prefs; show NumCoinOver; show BtnWatch1000; show Effects");
		Assert.Contains("ads: video ad shown, Finished", output);
		Assert.Equal("1000", Host.Pref(output, "COIN"));
		Assert.Contains("text \"1000\"", Host.Shown(output, "NumCoinOver")[0]);
		Assert.StartsWith("BtnWatch1000 inactive", Host.Shown(output, "BtnWatch1000")[0]);
		Assert.Equal(2, Regex.Matches(Host.Shown(output, "Effects")[0], "EffRecord").Count);
		Assert.Contains("sound: getcoinplus", output);
	}

	/// <summary>
	/// The share carries a 640x960 picture and score 2, and the leaderboard shows a best of 2.
	/// </summary>
	[Fact]
	public void ShareMoreGamesAndLeaderboard ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(2) + "; " + Host.Die + "; click BtnShare; wait 0.1; click BtnMoreGame; click BtnLeaderboard");
		Assert.Contains("share with picture Texture2D 640x960 to : JumpJump Cat - Free Cat Game  | JumpJump Cat - Free Cat Game   Score:2 ", output);
		Assert.Contains("open URL: https://play.google.com/store/apps/developer?id=ixterio+Inc.", output);
		Assert.Contains("Google Play: leaderboard best_score, best 2", output);
	}

	/// <summary>
	/// The camera settles at 1000 + 0.17 × 960 = 1163.2 in whole units, and the far background at
	/// 1702 − 0.33 × camera, about 1318.1, to one decimal.
	/// </summary>
	[Fact]
	public void TheCameraFollowsAndTheFarBackgroundMovesAtAThird ()
	{
		string output = Host.Run(Host.ToPlay + "; move Character 0 1000; wait 2; show Main Camera; show FarBackground");
		float camera = Host.Pos(Host.Shown(output, "Main Camera")[0])[1];
		Assert.Equal(1000 + 0.17f * 960, camera, 0);
		Assert.Equal(1702 - camera * 0.33f, Host.Pos(Host.Shown(output, "FarBackground")[0])[1], 1);
	}

	/// <summary>
	/// Under Japanese, PlayCoinFall plays coinFall, MoveOneCoin hides MultiCoin, and the continue
	/// and record texts are Japanese.
	/// </summary>
	[Fact]
	public void GameOverTextsAndCoinAnimationEvents ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Climb(3) + "; trigger Character Coin; event MultiCoin PlayCoinFall; event MultiCoin MoveOneCoin; show MultiCoin; " + Host.Die + "; show BtnContinue/ContinueText; show NewRecord", "ja_JP.UTF-8");
		Assert.Contains("sound: coinFall", output);
		Assert.StartsWith("MultiCoin inactive", Host.Shown(output, "MultiCoin")[0]);
		Assert.Contains("text \"続ける\"", Host.Shown(output, "ContinueText")[0]);
		Assert.Contains("text \"新記録おめでとう\"", Host.Shown(output, "NewRecord")[0]);
	}

	/// <summary>
	/// Once the scaffold is up, its events play auStSpace and set spOpen, then spri with ScraffUp
	/// and Light off.
	/// </summary>
	[Fact]
	public void ScaffoldAnimationEvents ()
	{
		string output = Host.Run(Host.ToPlay + "; wait 11; event Scaff PlauauScaff; event Scaff OpenScaff; show Scaff; event Scaff StartUp; event Scaff HidenLight; show Scaff");
		Assert.Contains("sound: auStSpace", output);
		Assert.Contains("sprite spOpen", Host.Shown(output, "Scaff")[0]);
		Assert.Contains("sprite spri, animation ScraffUp, children -Light", Host.Shown(output, "Scaff")[1]);
	}
}
