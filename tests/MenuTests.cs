/*
 * Checks the main menu end to end by running the host with a command script and reading back what
 * it printed: `show` lines through Host.Shown, saved values through Host.Pref, and dialogs, URLs
 * and ad messages as raw lines. RoundTrip counts menu visits, since each one leaves for the gacha
 * page and comes back. Tests that compare several readings of one object rely on Host.Shown
 * keeping print order.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// One extra menu visit; the 0.02-second wait lets the reloaded menu fill its texts, as
	/// LaterVisitsFillTheTextsAtOnce shows.
	/// </summary>
	const string RoundTrip = "click BtnGacha; click Back; wait 0.02";

	/// <summary>
	/// Under a Japanese locale, the first reading of each object must show the help title, the
	/// music label with ON highlighted, the playing music and all five button colliders on, and,
	/// once the character page is open, the first character's name.
	/// </summary>
	[Fact]
	public void FirstVisitFillsTheMenuInTheMachinesLanguage ()
	{
		string output = Host.Run(Host.ToMenu + "; show TitleHelp; show MusicState; show AudioMusic; show TapStart; show BtnHelp; show BtnCharacter; show BtnGacha; show BtnSetting; click BtnCharacter; wait 0.1; show NameChar", "ja_JP.UTF-8");
		Assert.Contains("text \"遊び方\"", Host.Shown(output, "TitleHelp")[0]);
		Assert.Contains("text \"[FFFFFF]ON[-][520A0C]/OFF[-]\"", Host.Shown(output, "MusicState")[0]);
		Assert.Contains("audio backmusic playing", Host.Shown(output, "AudioMusic")[0]);
		foreach (string button in new[] { "TapStart", "BtnHelp", "BtnCharacter", "BtnGacha", "BtnSetting" })
			Assert.EndsWith("collider on", Host.Shown(output, button)[0]);
		Assert.Contains("text \"アメリカンショートヘア\"", Host.Shown(output, "NameChar")[0]);
	}

	/// <summary>
	/// Each row sets LANG for the host process and expects the help title in that language.
	/// </summary>
	[Theory]
	[InlineData("en_US.UTF-8", "How to Play")]
	[InlineData("zh_CN.UTF-8", "游戏说明")]
	[InlineData("zh_TW.UTF-8", "遊戲說明")]
	[InlineData("ko_KR.UTF-8", "게임 방법")]
	[InlineData("ru_RU.UTF-8", "Как играть")]
	[InlineData("de_DE.UTF-8", "Tutorial")]
	public void EachLanguageHasItsTexts (string lang, string title)
	{
		Assert.Contains("text \"" + title + "\"", Host.Shown(Host.Run(Host.ToMenu + "; show TitleHelp", lang), "TitleHelp")[0]);
	}

	/// <summary>
	/// On a return visit, TitleHelp and TapStart are empty and off right after Back, and filled and
	/// on 0.02 seconds later, where the first visit takes the 1.2 seconds of Host.ToMenu.
	/// </summary>
	[Fact]
	public void LaterVisitsFillTheTextsAtOnce ()
	{
		string output = Host.Run(Host.ToMenu + "; click BtnGacha; click Back; show TitleHelp; show TapStart; wait 0.02; show TitleHelp; show TapStart");
		Assert.Equal(new[] { "text \"\"", "text \"How to Play\"" }, Host.Shown(output, "TitleHelp").Select(l => l.Substring(l.IndexOf("text"))));
		Assert.Equal(new[] { "off", "on" }, Host.Shown(output, "TapStart").Select(l => l.Substring(l.LastIndexOf(' ') + 1)));
	}

	/// <summary>
	/// The first visit plus 19 round trips makes 20, so the dump printed then must hold RATEAPP=20
	/// before the dialog line. The 21st visit opens the dialog once, and the last RATEAPP is 30
	/// after yes or no and 10 after later.
	/// </summary>
	[Theory]
	[InlineData("yes", "30")]
	[InlineData("later", "10")]
	[InlineData("no", "30")]
	public void TheRateDialogOpensOnTheTwentyFirstVisit (string answer, string stored)
	{
		string output = Host.Run(Host.ToMenu + "; " + Host.Times(19, RoundTrip) + "; prefs; " + RoundTrip + "; answer " + answer + "; prefs");
		Assert.Single(Regex.Matches(output, "dialog \"Rate App\""));
		Assert.InRange(output.IndexOf("RATEAPP=20"), 0, output.IndexOf("dialog"));
		Assert.Equal(stored, Host.Pref(output, "RATEAPP"));
	}

	/// <summary>
	/// Twenty round trips reach the rate dialog, answered yes, and ten more reach visit 31, where
	/// the share dialog opens once and SHAREAPP=31 is saved. Yes and later share the title with
	/// score 0 to two different targets; no shares nothing.
	/// </summary>
	[Theory]
	[InlineData("yes", "share to facebook.katana: ")]
	[InlineData("later", "share to twi: ")]
	[InlineData("no", null)]
	public void TheShareDialogOpensOnTheThirtyFirstVisit (string answer, string shared)
	{
		string output = Host.Run(Host.ToMenu + "; " + Host.Times(20, RoundTrip) + "; answer yes; " + Host.Times(10, RoundTrip) + "; answer " + answer + "; prefs");
		Assert.Single(Regex.Matches(output, "dialog \"ShareApp\""));
		Assert.Equal("31", Host.Pref(output, "SHAREAPP"));
		if (shared == null) Assert.DoesNotContain("share to", output);
		else Assert.Contains(shared + "JumpJump Cat - Free Cat Game  | JumpJump Cat - Free Cat Game   Score:0", output);
	}

	/// <summary>
	/// The digit after _list_bg is the menu's map: the stage must use the same index, and the cloud
	/// is active only for map 1. Across two visits, the sign-in and the banner creation must each
	/// print once.
	/// </summary>
	[Fact]
	public void TheBackdropIsARandomMapAndTheStartCharacterStandsUnderItsParent ()
	{
		string output = Host.Run(Host.ToMenu + "; show Background; show Stage; show Cloud; show Char1(Clone); prefs; " + RoundTrip + "; show StartCharacter");
		string map = Regex.Match(Host.Shown(output, "Background")[0], @"_list_bg\[(\d)\]").Groups[1].Value;
		Assert.Contains("texture _list_stage[" + map + "]", Host.Shown(output, "Stage")[0]);
		Assert.StartsWith(map == "1" ? "Cloud active" : "Cloud inactive", Host.Shown(output, "Cloud")[0]);
		Assert.StartsWith("Char1(Clone) active, pos (0, -133, 0)", Host.Shown(output, "Char1(Clone)")[0]);
		Assert.Equal("1", Host.Pref(output, "Char1"));
		Assert.EndsWith("children Char1(Clone)", Host.Shown(output, "StartCharacter")[0]);
		Assert.Single(Regex.Matches(output, "Google Play: signed in"));
		Assert.Single(Regex.Matches(output, "banner SMART_BANNER created"));
	}

	/// <summary>
	/// Earns 2000 coins, buys the character at the end of the scrolled list, selects item 0, then
	/// reads StartCharacter on 20 visits. The distinct children must be exactly Char1(Clone) and
	/// Char31(Clone); sorting by length puts Char1 first.
	/// </summary>
	[Fact]
	public void TheRandomStartCharacterIsOneOfTheUnlocked ()
	{
		string output = Host.Run(Host.Earn2000 + "; click BtnCharacter; wait 0.1; drag ScrollView -6000; wait 0.1; click Buy; click Back; click Item 0; click Back; wait 0.02; "
			+ Host.Times(20, RoundTrip + "; show StartCharacter; prefs"));
		Assert.Equal(new[] { "children Char1(Clone)", "children Char31(Clone)" },
			Host.Shown(output, "StartCharacter").Select(l => l.Substring(l.IndexOf("children"))).Distinct().OrderBy(c => c.Length));
	}

	/// <summary>
	/// The texture number is the _list_bg index plus one, so index 2 gives listtexture03. After the
	/// left wall, Walker0 faces rot 0 and its x grows by 30 × 1.5 = 45 over the half-second wait;
	/// Walker1 turns to rot 180 at the right wall.
	/// </summary>
	[Fact]
	public void WalkersWalkAtTheirHeightTurnAtTheWallsAndShowTheMapsTextures ()
	{
		string output = Host.Run(Host.ToMenu + "; show Background; show Walker0; show Walker1; collide Walker1 wallRight; collide Walker0 wallLeft; wait 0.5; show Walker0; show Walker1; event Walker0 Enemy1; event Walker1 Enemy2; show Walker0; show Walker1");
		int map = int.Parse(Regex.Match(Host.Shown(output, "Background")[0], @"_list_bg\[(\d)\]").Groups[1].Value) + 1;
		float[] before = Host.Pos(Host.Shown(output, "Walker0")[0]), after = Host.Pos(Host.Shown(output, "Walker0")[1]);
		Assert.Equal(339f, before[1]);
		Assert.Equal(433f, Host.Pos(Host.Shown(output, "Walker1")[0])[1]);
		Assert.Equal(before[0] + 30 * 1.5f, after[0], 2);
		Assert.Contains("rot (0, 0, 0)", Host.Shown(output, "Walker0")[1]);
		Assert.Contains("rot (0, 180, 0)", Host.Shown(output, "Walker1")[1]);
		Assert.Contains("texture listtexture0" + map + "[0]", Host.Shown(output, "Walker0")[2]);
		Assert.Contains("texture listtexture0" + map + "[4]", Host.Shown(output, "Walker1")[2]);
	}

	/// <summary>
	/// MainMenu is inactive while help is open and active after settings close. Each review button
	/// opens a URL, Grid and GachaChar print once, and starting play prints the Cat sound directly
	/// before the banner hides.
	/// </summary>
	[Fact]
	public void MenuButtonsOpenTheirPanelsPagesAndScenes ()
	{
		string output = Host.Run(Host.ToMenu + "; click BtnHelp; show MainMenu; show HelpPanel; click BtnBackHelp; click BtnSetting; click BtnReview; show ReviewPanel; click BtnNow; click Btnlater; show SettingPanel; click BtnBackSetting; show MainMenu; "
			+ "click BtnLeaderBoard; click BtnCharacter; wait 0.05; show Grid; click Back; wait 0.05; click BtnGacha; wait 0.05; show GachaChar; click Back; wait 0.05; click TapStart; wait 0.05; show Character");
		Assert.Equal(new[] { "MainMenu inactive", "MainMenu active" }, Host.Shown(output, "MainMenu").Select(l => l.Substring(0, l.IndexOf(','))));
		Assert.StartsWith("HelpPanel active", Host.Shown(output, "HelpPanel")[0]);
		Assert.StartsWith("ReviewPanel active", Host.Shown(output, "ReviewPanel")[0]);
		Assert.StartsWith("SettingPanel active", Host.Shown(output, "SettingPanel")[0]);
		Assert.Contains("open URL: https://play.google.com/store/apps/details?id=com.evoxinc.jumpjumpcat", output);
		Assert.Contains("open URL: https://play.google.com/store/apps/developer?id=ixterio+Inc.", output);
		Assert.Single(Host.Shown(output, "Grid"));
		Assert.Single(Host.Shown(output, "GachaChar"));
		Assert.Contains("sound: Cat\nAdMob: banner hidden", output);
		Assert.StartsWith("Character active", Host.Shown(output, "Character")[0]);
	}

	/// <summary>
	/// The first BtnMusic click saves MUSIC=0, stops the player and swaps the label colours, and
	/// the second click undoes all three. With SOUND=0 saved, TapStart prints no sound line at all.
	/// </summary>
	[Fact]
	public void MusicAndSoundToggleTheirSavedValueLabelAndPlayer ()
	{
		string output = Host.Run(Host.ToMenu + "; click BtnSetting; click BtnMusic; prefs; show AudioMusic; show MusicState; click BtnMusic; prefs; show AudioMusic; show MusicState; "
			+ "click BtnSound; prefs; show SoundState; click BtnBackSetting; click TapStart");
		string[] lines = output.Split('\n');
		Assert.Contains("MUSIC=0", lines);
		Assert.Contains("MUSIC=1", lines);
		Assert.Equal("0", Host.Pref(output, "SOUND"));
		Assert.Equal(new[] { "stopped", "playing" }, Host.Shown(output, "AudioMusic").Select(l => l.Substring(l.LastIndexOf(' ') + 1)));
		Assert.Equal(new[] { "text \"[520A0C]ON/[-][FFFFFF]OFF[-]\"", "text \"[FFFFFF]ON[-][520A0C]/OFF[-]\"" }, Host.Shown(output, "MusicState").Select(l => l.Substring(l.IndexOf("text"))));
		Assert.Contains("text \"[520A0C]ON/[-][FFFFFF]OFF[-]\"", Host.Shown(output, "SoundState")[0]);
		Assert.DoesNotContain("sound:", output);
	}

	[Fact]
	public void SavedTogglesHoldOnTheNextVisit ()
	{
		// Both toggles are switched off before the round trip, so the reloaded menu must read them
		// back as off, with the music stopped.
		string output = Host.Run(Host.ToMenu + "; click BtnSetting; click BtnMusic; click BtnSound; click BtnBackSetting; " + RoundTrip + "; show AudioMusic; show MusicState; show SoundState");
		Assert.EndsWith("stopped", Host.Shown(output, "AudioMusic")[0]);
		Assert.Contains("OFF[-]\"", Host.Shown(output, "MusicState")[0]);
		Assert.Contains("OFF[-]\"", Host.Shown(output, "SoundState")[0]);
	}

	/// <summary>
	/// The four banner lines must come in exactly this order over menu, play and game over; an
	/// extra create, show or hide breaks the equality.
	/// </summary>
	[Fact]
	public void TheBannerShowsOnTheMenuAndAtGameOverAndHidesInPlay ()
	{
		string output = Host.Run(Host.ToPlay + "; " + Host.Die + "; click BtnHome_over; wait 0.1");
		Assert.Equal(new[] { "created", "shown", "hidden", "shown" },
			output.Split('\n').Where(l => l.StartsWith("AdMob: banner")).Select(l => l.Substring(l.LastIndexOf(' ') + 1)));
	}

	/// <summary>
	/// The player must keep playing in the gacha scene, and switching music off back in the menu
	/// must stop it.
	/// </summary>
	[Fact]
	public void TheMusicPlayerIsFoundAndKeptAcrossScenes ()
	{
		string output = Host.Run(Host.ToMenu + "; show AudioMusic; click BtnGacha; wait 0.05; show AudioMusic; click Back; wait 0.05; click BtnSetting; click BtnMusic; show AudioMusic");
		Assert.Equal(new[] { "playing", "playing", "stopped" }, Host.Shown(output, "AudioMusic").Select(l => l.Substring(l.LastIndexOf(' ') + 1)));
	}
}
