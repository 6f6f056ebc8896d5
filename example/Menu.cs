// The "Menu" scene: LanguageSetting's labels and buttons, ChooseRandomMap's backdrop, the menu buttons and
// their panels, and two walkers between the walls.
using UnityEngine;

static partial class Scenes
{
	static void Menu ()
	{
		Transform root = Obj("UI Root").transform;
		GameObject main = Obj("MainMenu", root);
		// The help, setting and review panels start inactive at the centre. Only MainMenu is shown
		// when the scene loads.
		GameObject help = Obj("HelpPanel", root, 0f, 0f, false);
		GameObject setting = Obj("SettingPanel", root, 0f, 0f, false);
		GameObject review = Obj("ReviewPanel", root, 0f, 0f, false);

		LanguageSetting language = Obj("LanguageSetting", root).AddComponent<LanguageSetting>();
		ChooseRandomMap map = Obj("ChooseRandomMap", root).AddComponent<ChooseRandomMap>();
		// ChooseRandomMap gets the backdrop, the stage texture, the cloud and the parent under
		// which the starting character is placed, all under MainMenu.
		map.bg = Obj("Background", main.transform).AddComponent<UITexture>();
		map.stage = Obj("Stage", main.transform, 0f, -300f).AddComponent<UITexture>();
		map._clou = Obj("Cloud", main.transform, 0f, 350f);
		map.parent = Obj("StartCharacter", main.transform, 0f, -150f).transform;
		// The LeaderBoard object is a prefab, outside the scene and meant for Instantiate. Adding
		// LeaderBoardGame to it makes every copy carry that script.
		map.Prefapleaderboard = Prefab("LeaderBoard");
		map.Prefapleaderboard.AddComponent<LeaderBoardGame>();
		map.Audiosouce = Prefab("AudioMusic");
		// AudioManage plays through the AudioSource on its own prefab. MonoSingleton finds the
		// running AudioManage with FindObjectOfType once a copy exists in the scene.
		map.Audiosouce.AddComponent<AudioManage>().bg = map.Audiosouce.AddComponent<AudioSource>();

		language.txtTit = Label("TitleHelp", help.transform, 0f, 300f);
		language.txthowplay1 = Label("HowPlay1", help.transform, 0f, 100f);
		language.txthowplay2 = Label("HowPlay2", help.transform);
		language.txttitSetting = Label("TitleSetting", setting.transform, 0f, 300f);
		language.txtmusic = Label("MusicTitle", setting.transform, -100f, 100f);
		language.txtsound = Label("SoundTitle", setting.transform, -100f, 0f);
		language.txtReview = Label("TitleReview", review.transform, 0f, 300f);
		language.txttitReview = Label("ReviewText", review.transform, 0f, 100f);

		// Thirteen buttons are made. The first five start with their collider off, so the host's
		// click command refuses them until a script turns the collider on. The lines that follow
		// pick buttons by index, so changing this order rewires labels and colliders.
		MenuClick[] buttons = {
			Button<MenuClick>("TapStart", main.transform, 0f, -50f, false),
			Button<MenuClick>("BtnHelp", main.transform, -200f, -400f, false),
			Button<MenuClick>("BtnCharacter", main.transform, -100f, -400f, false),
			Button<MenuClick>("BtnGacha", main.transform, 0f, -400f, false),
			Button<MenuClick>("BtnSetting", main.transform, 100f, -400f, false),
			Button<MenuClick>("BtnLeaderBoard", main.transform, 200f, -400f),
			Button<MenuClick>("BtnBackHelp", help.transform, 0f, -300f),
			Button<MenuClick>("BtnMusic", setting.transform, 100f, 100f),
			Button<MenuClick>("BtnSound", setting.transform, 100f, 0f),
			Button<MenuClick>("BtnReview", setting.transform, 0f, -100f),
			Button<MenuClick>("BtnBackSetting", setting.transform, 0f, -300f),
			Button<MenuClick>("Btnlater", review.transform, -100f, -200f),
			Button<MenuClick>("BtnNow", review.transform, 100f, -200f) };
		// LanguageSetting receives the colliders of the five buttons that start off, index 0 to 4,
		// which lets it switch them on.
		language.boxbnttap = buttons[0].GetComponent<BoxCollider>();
		language.boxbtnhelp = buttons[1].GetComponent<BoxCollider>();
		language.boxbtnchar = buttons[2].GetComponent<BoxCollider>();
		language.boxbtngachar = buttons[3].GetComponent<BoxCollider>();
		language.boxbtnsetting = buttons[4].GetComponent<BoxCollider>();
		language.txtback = Label("BackHelpText", buttons[6].transform);
		// The music and sound state labels are shared by LanguageSetting and ChooseRandomMap.
		language.music = map.music = Label("MusicState", buttons[7].transform);
		language.sound = map.sound = Label("SoundState", buttons[8].transform);
		language.txtbtnReview = Label("ReviewButtonText", buttons[9].transform);
		language.txtBacksetting = Label("BackSettingText", buttons[10].transform);
		language.txtbtnLate = Label("LaterText", buttons[11].transform);
		language.txtbtnNow = Label("NowText", buttons[12].transform);
		// Every MenuClick gets this same array, in the order main, help, setting, review, music
		// label, sound label. Its last two entries are labels, not panels.
		GameObject[] panels = { main, help, setting, review, language.music.gameObject, language.sound.gameObject };
		foreach (MenuClick button in buttons)
		{
			button.Listobj = panels;
			button.Menu = main;
		}

		// The walls stand at x −300 and x 300, both at y 380. The walkers start between them, at x
		// 0 and 100.
		Obj("wallLeft", main.transform, -300f, 380f).AddComponent<BoxCollider2D>();
		Obj("wallRight", main.transform, 300f, 380f).AddComponent<BoxCollider2D>();
		// Two walkers are made, kinds 0 and 1. Each has its iskind and CheckEnemy set to its kind
		// and moves at speed 1.5.
		for (int kind = 0; kind < 2; kind++)
		{
			GameObject walker = Obj("Walker" + kind, main.transform, kind * 100f, 0f);
			walker.AddComponent<UITexture>();
			walker.AddComponent<BoxCollider2D>();
			EventEnemy enemy = walker.AddComponent<EventEnemy>();
			enemy.iskind = kind;
			enemy.CheckEnemy = kind;
			enemy.speed = 1.5f;
		}
	}
}
