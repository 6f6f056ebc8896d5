// The "Play" scene: the camera, the character, five maps of five stages each with their enemy, coins, record
// marker and trigger, the walls, scaffold and effects, the play buttons and the game-over form.
using UnityEngine;

static partial class Scenes
{
	static void Play ()
	{
		Transform root = Obj("UI Root").transform;
		CheckMapRandom check = Obj("GameManager", root).AddComponent<CheckMapRandom>();
		GameObject cam = Obj("Main Camera", root);
		// MoveCam sits on the camera object and follows the character through target. It also
		// holds the far background that is made next.
		MoveCam follow = cam.AddComponent<MoveCam>();
		cam.AddComponent<Camera>();
		follow.tran_bg = Obj("FarBackground", root);
		follow.tran_bg.AddComponent<UITexture>();
		check._bg = Obj("Background", root).AddComponent<UITexture>();
		Transform game = Obj("Game", root).transform;
		check._Parent_Tage = game.gameObject;

		// The character starts inactive, turned 180 degrees about the y axis. The texture,
		// animation, 2D collider, rigidbody, EventChar and RootChar all sit on this one object.
		GameObject character = Obj("Character", game, 0f, 0f, false);
		character.transform.localRotation = Quaternion.Euler(new Vector3(0f, 180f, 0f));
		character.AddComponent<UITexture>();
		character.AddComponent<Animation>();
		character.AddComponent<BoxCollider2D>();
		character.AddComponent<Rigidbody2D>();
		character.AddComponent<EventChar>();
		RootChar player = character.AddComponent<RootChar>();
		player.speed = 4.35f;
		player.isroad = 1;
		check.Character = character;
		follow.target = character.transform;
		// This finds the Camera only because it was added to cam earlier. If that line moved
		// below, _cam would be null.
		player._cam = cam.GetComponent<Camera>();

		// There are five maps of five stages each. A stage sits at y = 200 + 275·s, so stage 1 is
		// at 200 and stage 5 at 1300 inside its map.
		GameObject[][] maps = new GameObject[5][];
		// One array is shared by check and player, so writing check.li_Tage[m] in the loop fills
		// player's list as well.
		check.li_Tage = player.li_Tage = new GameObject[5];
		for (int m = 0; m < 5; m++)
		{
			Transform group = Obj("Map" + (m + 1), game).transform;
			check.li_Tage[m] = group.gameObject;
			maps[m] = new GameObject[5];
			for (int s = 0; s < 5; s++)
			{
				GameObject stage = Obj("Stage" + (s + 1), group, 0f, 200f + 275f * s);
				SetInfoStage info = stage.AddComponent<SetInfoStage>();
				info.enemy = Obj("Enemy", stage.transform, 0f, 56f);
				info.enemy.AddComponent<UITexture>();
				info.enemy.AddComponent<Animation>();
				info.enemy.AddComponent<UI2DSpriteAnimation>();
				info.enemy.AddComponent<BoxCollider2D>();
				info.enemy.AddComponent<Enemy>();
				// Coin and CoinSpecial both start inactive at y 120. CoinSpecial holds three
				// inactive CoinO children at x −100, 0 and 100, each with its own 2D collider.
				info.Coin = Obj("Coin", stage.transform, 0f, 120f, false);
				info.Coin.AddComponent<BoxCollider2D>();
				info.Coin_Special = Obj("CoinSpecial", stage.transform, 0f, 120f, false);
				for (int c = -1; c <= 1; c++) Obj("CoinO", info.Coin_Special.transform, 100f * c, 0f, false).AddComponent<BoxCollider2D>();
				info.Record = Obj("Record", stage.transform, 0f, 60f, false);
				// Each stage ends with a collider marked as a trigger, named trig1 to trig5. These
				// names repeat in all five maps.
				Obj("trig" + (s + 1), stage.transform).AddComponent<BoxCollider2D>().isTrigger = true;
				maps[m][s] = stage;
			}
		}
		// Each map's row of stages is one array, shared by check and player.
		check.li_TageMap1 = player._tage_list01 = maps[0];
		check.li_TageMap2 = player._tage_list02 = maps[1];
		check.li_TageMap3 = player._tage_list03 = maps[2];
		check.li_TageMap4 = player._tage_list04 = maps[3];
		check.li_TageMap5 = player._tage_list05 = maps[4];

		GameObject wall = Obj("wallLeft", game, -300f, 0f);
		wall.AddComponent<BoxCollider2D>();
		wall.AddComponent<WallLeft>();
		wall = Obj("wallRight", game, 300f, 0f);
		wall.AddComponent<BoxCollider2D>();
		wall.AddComponent<WallRight>();
		player.Scaff = Obj("Scaff", game, 0f, 0f, false);
		player.Scaff.AddComponent<UI2DSprite>();
		player.Scaff.AddComponent<Animation>();
		// Light is made active, but as a child of the inactive Scaff it only shows in the
		// hierarchy once Scaff is switched on.
		player.Scaff.AddComponent<EventScaff>().Light = Obj("Light", player.Scaff.transform);
		player.MultiCoin = Obj("MultiCoin", game, 0f, 0f, false);
		player.MultiCoin.AddComponent<Animation>();
		player.MultiCoin.AddComponent<EventCoin>();
		player.effparent = Obj("Effects", game).transform;
		// EffGetCoin is a scene object under Effects. EffRecord and EffCoin are prefabs outside
		// the scene.
		player.effGetCoin = Obj("EffGetCoin", player.effparent, 0f, 0f, false).AddComponent<ParticleSystem>();
		player.effRecord = Prefab("EffRecord").AddComponent<ParticleSystem>();
		player.effGetCoin1 = Prefab("EffCoin").AddComponent<ParticleSystem>();

		Transform hud = Obj("HUD", root).transform;
		player.Numscore = Label("Score", hud, 0f, 400f);
		player.NumCoin = Label("CoinCount", hud, 200f, 400f);
		// The tap surface is named TabScreen and its collider starts on, so the host can tap it at
		// once. The character it drives is the same object as player's.
		TapScreen tap = Button<TapScreen>("TabScreen", hud);
		tap.RootChar = character;
		tap.height_char = 9f;
		player.TabScreen = tap.gameObject;
		GameObject pause = Obj("PauseForm", hud, 0f, 0f, false);
		player.GameClear = Obj("GameClear", hud, 0f, 0f, false);
		player.FormOver = Obj("FormOver", hud, 0f, 0f, false);
		Transform over = player.FormOver.transform;
		LoadTextInfo texts = player.FormOver.AddComponent<LoadTextInfo>();
		player.OverScore = Label("OverScore", over, 0f, 200f);
		player.OverHightScore = Label("OverHightScore", over, 0f, 150f);
		player.NumCoinOver = Label("NumCoinOver", over, 0f, 100f);
		check.CharacterOver = Obj("CharacterOver", over, 0f, 300f);
		check.CharacterOver.AddComponent<UI2DSprite>();
		check.CharacterOver.AddComponent<UI2DSpriteAnimation>();
		// There are four game-over forms. Index i ties forms[i] to continues[i] and watches[i].
		// Continue buttons fill slots 0 to 3 and watch buttons slots 4 to 6. Because watches[3] is
		// null, OverClear gets no watch button and slot 7 is left empty by the loop.
		player.listisOver = new GameObject[4];
		string[] forms = { "OverReplay", "OverOther", "OverRecord", "OverClear" };
		string[] continues = { "BtnContinue25", "BtnContinue50", "BtnContinue", "BtnContinue1000" };
		string[] watches = { "BtnWatch25", "BtnWatch50", "BtnWatch1000", null };
		PlayClick[] buttons = new PlayClick[14];
		UILabel[] continueTexts = new UILabel[4];
		for (int i = 0; i < 4; i++)
		{
			player.listisOver[i] = Obj(forms[i], over, 0f, 0f, false);
			buttons[i] = Button<PlayClick>(continues[i], player.listisOver[i].transform, -100f, -200f);
			continueTexts[i] = Label("ContinueText", buttons[i].transform);
			if (watches[i] != null) buttons[4 + i] = Button<PlayClick>(watches[i], player.listisOver[i].transform, 100f, -200f);
		}
		// The continue labels are not handed out in index order. txtbtnContinu1 gets the one on
		// BtnContinue (OverRecord), 2 gets BtnContinue25, 3 gets BtnContinue50 and 4 gets
		// BtnContinue1000.
		texts.txtbtnContinu1 = continueTexts[2];
		texts.txtbtnContinu2 = continueTexts[0];
		texts.txtbtnContinu3 = continueTexts[1];
		texts.txtbtnContinu4 = continueTexts[3];
		texts.txtNewracord = Label("NewRecord", player.listisOver[2].transform, 0f, 50f);
		texts.txtGameClear = Label("GameClearText", player.listisOver[3].transform, 0f, 50f);
		// Slot 7 is free because the OverClear form has no watch button.
		buttons[7] = Button<PlayClick>("BtnHome_over", over, -200f, -350f);
		buttons[8] = Button<PlayClick>("BtnShare", over, -70f, -350f);
		buttons[9] = Button<PlayClick>("BtnMoreGame", over, 70f, -350f);
		buttons[10] = Button<PlayClick>("BtnLeaderboard", over, 200f, -350f);
		buttons[11] = Button<PlayClick>("BtnPause", hud, 280f, 440f);
		buttons[12] = Button<PlayClick>("BtnRePlay", pause.transform, 0f, 50f);
		buttons[13] = Button<PlayClick>("BtnHome", pause.transform, 0f, -50f);
		// Every PlayClick shares this array, in the order pause form, FormOver, GameClear, pause
		// button, tap screen.
		GameObject[] listForm = { pause, player.FormOver, player.GameClear, buttons[11].gameObject, player.TabScreen };
		foreach (PlayClick button in buttons)
		{
			if (button == null) continue;
			button.ListForm = listForm;
			button.Char = player;
			// txtCoin is the game-over coin count label, not the HUD's CoinCount.
			button.txtCoin = player.NumCoinOver;
			button.effRecord = player.effRecord;
			button.effparent = player.effparent;
			button.EffCoin = player.MultiCoin;
		}
	}
}
