/*
 * Drives the built game through Host.Run with command scripts and checks the character list,
 * buying, choosing and the gacha only through what the host prints: `show` lines read with
 * Host.Shown and saved values read with Host.Pref. Each Host.Run starts its own process, so saved
 * values start empty in every test. The drag amounts follow from the asserted positions: the list
 * opens at x -200 with item 1 centred, and item n sits at x 200n, so centring it needs the list at
 * -200n.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class CharacterTests
{
	const string ToList = Host.ToMenu + "; click BtnCharacter; wait 0.1";
	/// <summary>
	/// Same as ToList, but after Host.Earn2000, so the list opens with 2000 coins: enough for item
	/// 31's 2,000 but not item 33's 3,000.
	/// </summary>
	const string ToListWith2000 = Host.Earn2000 + "; click BtnCharacter; wait 0.1";

	/// <summary>
	/// Indexed by character number, so Names[n] is the NameChar text expected for character n; only
	/// entries 2 to 30 are read, by the gacha test.
	/// </summary>
	static readonly string[] Names = { "", "American Shorthair", "Calico Cat", "Angora", "Norwegian Forest Cat", "Munchkin", "Bombay", "British Shorthair", "Abyssinian",
		"Burmese", "Bengal", "Rabbit", "Monkey", "Kangaroo", "Flying squirrel", "Wildduck", "Duck", "Chicken", "Ostrich", "Frog", "Bambi", "Kung fu woman",
		"Ninja", "Russian gymnast", "Chinese gymnast", "American athlete", "Basketball player", "Ballerina", "Skater", "Catwoman", "Robot" };

	[Fact]
	public void TheListShowsCoinsAndPicturesCentredOnTheChosenCharacter ()
	{
		string output = Host.Run(ToList + "; show Coins; show BackText; show ScrollView; show STT; show Item 1; show Item 2; show Star");
		Assert.Contains("text \"0\"", Host.Shown(output, "Coins")[0]);
		Assert.Contains("text \"Back\"", Host.Shown(output, "BackText")[0]);
		Assert.StartsWith("ScrollView active, pos (-200, 0, 0)", Host.Shown(output, "ScrollView")[0]);
		Assert.Contains("text \"1/40\"", Host.Shown(output, "STT")[0]);
		// Sprite indices run one below the item number: listActive[0] is item 1, owned and centred
		// at double scale, and listEnable[1] is item 2.
		Assert.Contains("scale (2, 2, 2), collider on, sprite listActive[0]", Host.Shown(output, "Item 1")[0]);
		Assert.Contains("sprite listEnable[1]", Host.Shown(output, "Item 2")[0]);
		Assert.StartsWith("Star active", Host.Shown(output, "Star")[0]);
	}

	[Fact]
	public void RandomModeCentresTheListOnItemZero ()
	{
		// Clicking Item 0 stores RANDOMCHOOSECHAR 0; reopening the list then centres item 0 at x 0
		// and counts it as "0/40".
		string output = Host.Run(ToList + "; click Item 0; prefs; click Back; wait 0.05; click BtnCharacter; wait 0.1; show ScrollView; show STT; show Star");
		Assert.Equal("0", Host.Pref(output, "RANDOMCHOOSECHAR"));
		Assert.StartsWith("ScrollView active, pos (0, 0, 0)", Host.Shown(output, "ScrollView")[0]);
		Assert.Contains("text \"0/40\"", Host.Shown(output, "STT")[0]);
		Assert.StartsWith("Star active", Host.Shown(output, "Star")[0]);
	}

	[Fact]
	public void DraggingRecentresOnTheNearestItemWithItsBuyButton ()
	{
		// From -200, a drag of -5950 leaves -6150, and the list settles on -6200, centring item 31
		// at x 6200.
		string output = Host.Run(ToList + "; drag ScrollView -5950; wait 0.1; show ScrollView; show Item 31; show Item 1; show STT; show NameChar; show Buy; show Price; show CoinIcon; show Star");
		Assert.StartsWith("ScrollView active, pos (-6200, 0, 0)", Host.Shown(output, "ScrollView")[0]);
		Assert.StartsWith("Item 31 active, pos (6200, 50, 0), rot (0, 0, 0), scale (2, 2, 2)", Host.Shown(output, "Item 31")[0]);
		Assert.DoesNotContain("scale", Host.Shown(output, "Item 1")[0]);
		Assert.Contains("text \"31/40\"", Host.Shown(output, "STT")[0]);
		Assert.Contains("text \"Scotish Fold\"", Host.Shown(output, "NameChar")[0]);
		Assert.Contains("Buy active, pos (0, -350, 0), rot (0, 0, 0), collider on, texture enBTN", Host.Shown(output, "Buy")[0]);
		Assert.Contains("text \"2,000\"", Host.Shown(output, "Price")[0]);
		Assert.Contains("texture encoin", Host.Shown(output, "CoinIcon")[0]);
		Assert.StartsWith("Star inactive", Host.Shown(output, "Star")[0]);
		// Exactly one "sound: " may appear in the whole run, menu included.
		Assert.Single(Regex.Matches(output, "sound: "));
	}

	[Fact]
	public void TheBuyButtonIsBrightOnlyWithEnoughCoinsAndHiddenWhenOwned ()
	{
		// From -200: -6000 centres item 31 (2,000, affordable, bright acbtn), -400 more reaches
		// -6600 and item 33 (3,000, dim enBTN), and +6400 returns to -200 and item 1, owned, so
		// Buy hides.
		string output = Host.Run(ToListWith2000 + "; drag ScrollView -6000; wait 0.1; show Buy; show CoinIcon; drag ScrollView -400; wait 0.1; show Price; show Buy; drag ScrollView 6400; wait 0.1; show STT; show Buy");
		Assert.Contains("texture acbtn", Host.Shown(output, "Buy")[0]);
		Assert.Contains("texture accoin", Host.Shown(output, "CoinIcon")[0]);
		Assert.Contains("text \"3,000\"", Host.Shown(output, "Price")[0]);
		Assert.Contains("texture enBTN", Host.Shown(output, "Buy")[1]);
		Assert.Contains("text \"1/40\"", Host.Shown(output, "STT")[0]);
		Assert.StartsWith("Buy inactive", Host.Shown(output, "Buy")[2]);
	}

	[Fact]
	public void ChoosingAnOwnedCharacterSetsItForTheNextGameAndALockedOneIsRefused ()
	{
		// -7400 from -200 centres item 38 at -7600; Buy then owns it, Back leaves the bought view,
		// and the locked Item 5 is clicked to check it is refused.
		string output = Host.Run(ToListWith2000 + "; drag ScrollView -7400; wait 0.1; click Buy; click Back; click Item 38; prefs; show Star; click Item 5; prefs; "
			+ "click Back; wait 0.05; click TapStart; wait 0.1; event Character ChangeImage; show Character");
		// Every CHOOSECHAR line in order, one per `prefs`: both must be 38, so the click on Item 5
		// changed nothing.
		Assert.Equal(new[] { "38", "38" }, output.Split('\n').Where(l => l.StartsWith("CHOOSECHAR=")).Select(l => l.Substring(11)));
		Assert.Equal("1", Host.Pref(output, "RANDOMCHOOSECHAR"));
		Assert.StartsWith("Star active", Host.Shown(output, "Star")[0]);
		Assert.Equal(2, Regex.Matches(output, "sound: othChoose").Count);
		Assert.Contains("texture Char38[0]", Host.Shown(output, "Character")[0]);
	}

	[Fact]
	public void BuyingTakesTheCoinsAndShowsTheNewCharacter ()
	{
		string output = Host.Run(ToListWith2000 + "; drag ScrollView -6000; wait 0.1; click Buy; prefs; show Coins; show Item 31; show ShowBuyChar; show ListChar; show STT; show Buy");
		Assert.Equal("0", Host.Pref(output, "COIN"));
		Assert.Equal("1", Host.Pref(output, "Char31"));
		Assert.Contains("text \"0\"", Host.Shown(output, "Coins")[0]);
		// Item 31 turns to its owned sprite, listActive[30], after the purchase takes the 2000
		// coins down to 0.
		Assert.Contains("sprite listActive[30]", Host.Shown(output, "Item 31")[0]);
		Assert.Contains("ShowBuyChar active, pos (0, 0, 0), rot (0, 0, 0), sprite sprite2D, frame _list_Char31[0]", Host.Shown(output, "ShowBuyChar")[0]);
		Assert.StartsWith("ListChar inactive", Host.Shown(output, "ListChar")[0]);
		Assert.StartsWith("STT inactive", Host.Shown(output, "STT")[0]);
		Assert.StartsWith("Buy inactive", Host.Shown(output, "Buy")[0]);
		Assert.Contains("sound: audionewChar", output);
	}

	[Fact]
	public void TooFewCoinsBuyNothing ()
	{
		// -6400 reaches item 33 (3,000 against 2000 coins, refused), +400 item 31 (bought, coins
		// 0), then -200 item 32, whose Buy stays dim and refuses with 0 coins.
		string output = Host.Run(ToListWith2000 + "; drag ScrollView -6400; wait 0.1; click Buy; prefs; show ShowBuyChar; drag ScrollView 400; wait 0.1; click Buy; click Back; "
			+ "drag ScrollView -200; wait 0.1; show STT; show Buy; click Buy; prefs");
		// Checked as a whole line, since Host.Pref returns only the last prefs value, which is 0
		// by the end.
		Assert.Contains("COIN=2000", output.Split('\n'));
		Assert.StartsWith("ShowBuyChar inactive", Host.Shown(output, "ShowBuyChar")[0]);
		Assert.Contains("text \"32/40\"", Host.Shown(output, "STT")[0]);
		Assert.Contains("texture enBTN", Host.Shown(output, "Buy")[0]);
		Assert.Equal("0", Host.Pref(output, "COIN"));
		Assert.Equal("1", Host.Pref(output, "Char31"));
		Assert.Null(Host.Pref(output, "Char32"));
		Assert.Null(Host.Pref(output, "Char33"));
	}

	[Fact]
	public void BackLeavesTheBoughtCharacterThenTheList ()
	{
		// The first Back returns from the bought view to the list, the second leaves to the screen
		// whose TitleHelp reads "How to Play".
		string output = Host.Run(ToListWith2000 + "; drag ScrollView -6000; wait 0.1; click Buy; click Back; show ListChar; show ShowBuyChar; show STT; click Back; wait 0.05; show TitleHelp");
		Assert.StartsWith("ListChar active", Host.Shown(output, "ListChar")[0]);
		Assert.StartsWith("ShowBuyChar inactive", Host.Shown(output, "ShowBuyChar")[0]);
		Assert.StartsWith("STT active", Host.Shown(output, "STT")[0]);
		Assert.Contains("text \"How to Play\"", Host.Shown(output, "TitleHelp")[0]);
	}

	[Fact]
	public void GachaShowsALockedCharacterFromTwoToThirty ()
	{
		string output = Host.Run(Host.ToMenu + "; " + Host.Times(12, "click BtnGacha; wait 0.02; show GachaChar; show NameChar; click Back; wait 0.02"));
		string[] frames = Host.Shown(output, "GachaChar").ToArray(), names = Host.Shown(output, "NameChar").ToArray();
		Assert.Equal(12, frames.Length);
		for (int i = 0; i < frames.Length; i++)
		{
			// The pattern needs two digits after _list_Char; a frame without them gives an empty
			// group and int.Parse throws.
			int drawn = int.Parse(Regex.Match(frames[i], @"frame _list_Char(\d\d)\[0\]").Groups[1].Value);
			Assert.InRange(drawn, 2, 30);
			Assert.Contains("text \"" + Names[drawn] + "\"", names[i]);
		}
	}

	[Fact]
	public void GachaInRandomModeFirstDrawsTheChosenAmongTheOwned ()
	{
		string output = Host.Run(ToList + "; click Item 0; click Back; wait 0.05; click BtnGacha; wait 0.02; prefs");
		// With only character 1 owned from the start, random mode must draw it; a whole output
		// line must equal "1_1".
		Assert.Contains("1_1", output.Split('\n'));
		Assert.Equal("1", Host.Pref(output, "CHOOSECHAR"));
	}
}
