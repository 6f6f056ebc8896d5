/*
 * Fills the menu's labels with text for the device language and decides when to offer rate and
 * share popups. On the first menu load, while OneStartLoad.IsOneload is set, Start waits one
 * second. LoadDataApp then picks every string by Application.systemLanguage into static fields,
 * loads the background music and may start it, and clears the flag. Later loads call SettextMenu,
 * which only copies those static strings back into the labels. Both paths end by enabling the
 * button colliders and calling CheckRateApp and CheckShareApp, which step counters kept through
 * ManageItem. The popup handlers move those counters so that a popup either comes back later or is
 * not offered again.
 */
using UnityEngine;

public class LanguageSetting : MonoBehaviour {
	/// <summary>
	/// Colliders of the five menu buttons; both text paths enable them as their last label step.
	/// </summary>
	public BoxCollider boxbtnhelp , boxbnttap , boxbtngachar , boxbtnchar , boxbtnsetting ;
	public UILabel txtTit , txthowplay1 , txthowplay2 , txtback;
	public UILabel txttitSetting , txtmusic , txtsound , txtBacksetting;
	public UILabel txtbtnReview , txtReview , txttitReview , txtbtnLate , txtbtnNow;
	/// <summary>
	/// Labels that show the music and sound state, filled with sta_soundsOn or sta_soundsOff.
	/// </summary>
	public UILabel music , sound;
	/// <summary>
	/// Static, so the strings outlive this component and later menu loads can reuse them through
	/// SettextMenu without choosing a language again.
	/// </summary>
	public static string _Title , _Howplay1, _Howplay2 , _Back;
	public static string _txtNotrate;
	public static string _txtmesRate;
	public static string txtsharefb;
	public static string txtsharetw;
	public static string txtcancel;
	public static string txtmessShare;

	public static string _titleSetting;
	public static string _sound, _music , sta_soundsOn, sta_soundsOff;
	public static string _review , _btnLate , _btnNow , _titleReview;
	public static string _newRecord , _gameClear , _rePlay , _namePush , _titPush;

	/// <summary>
	/// Invoke finds LoadDataApp by its name as a string, so renaming that method breaks this call
	/// without a compile error.
	/// </summary>
	void Start () {
		if (OneStartLoad.IsOneload) {
			Invoke("LoadDataApp" , 1);
		} else {
			SettextMenu();
		 }
	}

	/// <summary>
	/// Each case below sets the same set of fields, and only after the switch are the labels,
	/// music, toggles and buttons handled once for all languages. Any language without its own
	/// case, for example French, falls to default, whose strings are English.
	/// </summary>
	void LoadDataApp () {
		switch (Application.systemLanguage) {
		case SystemLanguage.English:
			// '"' is a char, and concatenating it places double quotes around the game name in the
			// message.
			txtmessShare = "Do you want to recommend the iPhone / iPad app " + '"' + "JumpJump Cat" + '"'+ " to your friends?";
			txtsharefb = "Inform on Facebook";
			txtsharetw = "Inform on Twitter";
			txtcancel = "Cancel";
			
			_txtmesRate = "Thank you very much for playing. Please help us by rating " + '"' + "JumpJump Cat" + '"' + ". Your review will be easy and fast. Thank you for your cooperation.";
			_titPush = "JumpJump Cat - Free Cat Game ";
			_Title = "How to Play";
			_Howplay1 = "Tap to jump";
			_Howplay2 = "Furthermore, tap to double jump to upstairs";
			_Back = "Back";
			
			// 41 entries: index 0 is an empty string and the 40 character names take indices 1 to
			// 40. The lists for the other languages keep the same order, so one index gives the
			// same character in every language.
			string[] array = new string[]{ "",
				"American Shorthair" ,
				"Calico Cat" ,
				"Angora" ,
				"Norwegian Forest Cat" ,
				"Munchkin" ,
				"Bombay" ,
				"British Shorthair" ,
				"Abyssinian" ,
				"Burmese" ,
				"Bengal" ,
				"Rabbit" ,
				"Monkey" ,
				"Kangaroo" ,
				"Flying squirrel" ,
				"Wildduck" ,
				"Duck" ,
				"Chicken" ,
				"Ostrich" ,
				"Frog" ,
				"Bambi" ,
				"Kung fu woman" , 
				"Ninja" , 
				"Russian gymnast" , 
				"Chinese gymnast" , 
				"American athlete" , 
				"Basketball player" , 
				"Ballerina" , 
				"Skater" , 
				"Catwoman" , 
				"Robot",
				"Scotish Fold" , 
				"Maine Coon" ,
				"Russian Blue" ,
				"Sphynx" , 
				"Siamese" ,
				"Exotic" , 
				"Persian" , 
				"Kung fu man" , 
				"American Hero" , 
				"Sasuke"};
			// Replaces the name table ManageItem holds, so character names follow the device
			// language.
			ManageItem.NameCharInDSChar = array;

			_titleSetting = "Setting";
			_music = "Music";
			_sound = "Sound effect";
			// NGUI color tags: [RRGGBB] starts a color and [-] ends it. The two strings swap which
			// of ON and OFF gets which color, so the current state stands out.
			sta_soundsOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
			sta_soundsOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
			_review = "Reviews";
			_btnLate = "Later";
			_txtNotrate = "Not rated";
			_btnNow = "Evaluate";
			_rePlay = "Replay";
			_titleReview = "If you enjoyed the game, please give us a short review.";
			_newRecord = "Congratulations, new record! " ;
			_gameClear = "Congratulations, stages clear! Thanks for playing! " ;
			_namePush = " Good luck for stage clear! ";
			break;
			
		case SystemLanguage.Japanese:
			txtmessShare = "iPhone/iPadアプリ「ジャンプジャンプ・キャット」を友達にオススメしてもらえませんか？";
			txtsharefb = "Facebookで教える";
			txtsharetw = "Twitterで教える";
			txtcancel = "キャンセル"; 
			_txtmesRate = "いつもご利用いただきありがとうございます。「ジャンプジャンプ・キャット」の評価にご協力ください。評価は簡単に完了します。ご協力お願いいたします。";
			_titPush = "ジャンプジャンプ・キャット\u3000猫ゲーム無料";
			_Title = "遊び方";
			_Howplay1 = "タップでジャンプ";
			_Howplay2 = "さらにタップで上の段までダブルジャンプ！";
			_Back = "戻る";
			
			string[] arrayj = new string[]{ "",
				"アメリカンショートヘア" ,
				"ミケ猫" ,
				"アンゴラ" ,
				"ノルウェージャン・フォレスト・キャット" ,
				"マンチカン" ,
				"ボンベイ" ,
				"ブリティッシュショートヘア" ,
				"アビシニアン" ,
				"バーミーズ" ,
				"ベンガル" ,
				"ウサギ" ,
				"サル" ,
				"カンガルー" ,
				"モモンガ" ,
				"カモ" ,
				"アヒル" ,
				"ニワトリ" ,
				"ダチョウ" ,
				"カエル" ,
				"バンビ" ,
				"カンフーウーマン" , 
				"忍者" , 
				"ロシア体操選手" , 
				"中国体操選手" , 
				"アメリカ陸上選手" , 
				"バスケット選手" , 
				"バレリーナ" , 
				"スケート選手" , 
				"キャットウーマン" , 
				"ロボット",
				"スコティッシュフォールド" , 
				"メインクーン" ,
				"ロシアンブルー" ,
				"スフィンクス" , 
				"シャム" ,
				"エキゾチック" , 
				"ペルシャ" , 
				"カンフーマン" , 
				"アメリカンヒーロー" , 
				"サスケ"
			};
			ManageItem.NameCharInDSChar = arrayj;
			
			_titleSetting = "設定";
			_music = "音楽";
			sta_soundsOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
			sta_soundsOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
			_sound = "効果音";
			_review = "レビュー評価";
			_btnLate = "後で";
			_txtNotrate = "評価しない";
			_btnNow = "評価する";
			_rePlay = "続ける";
			_titleReview = "もし楽しかったら評価してくださいませんか？";
			_newRecord = "新記録おめでとう" ;
			_gameClear = "ステージクリアおめでとうゲームしてくれてありがとう " ;
			_namePush = " ステージクリアがんばってね！";
			break;
			
		case SystemLanguage.ChineseSimplified:
			txtmessShare = "您会向您的朋友推荐这款iPhone / iPad应用程序“跳跃跳跃 猫”吗？";
			txtsharefb = "在Facebook上通知";
			txtsharetw = "在Twitter上通知";
			txtcancel = "取消";
			_txtmesRate = "感谢您的使用。请评价“跳跃跳跃 猫”以帮助我们。评价是简单快速的，谢谢您的合作！";
			_titPush = "跳跃跳跃猫\u3000猫游戏 免费 ";
			_Title = "游戏说明";
			_Howplay1 =  "用公绵羊跳跃";
			_Howplay2 = "而且双到用公绵羊的段落跳跃！";
			_Back = "返回";
			
			string[] arrays = new string[]{ "",
				"美国短毛猫" ,
				"三色猫" ,
				"安哥拉猫" ,
				"挪威森林猫" ,
				"短脚猫" ,
				"孟买猫" ,
				"英国短毛猫" ,
				"阿比西尼亚猫" ,
				"缅甸猫" ,
				"孟加拉猫" ,
				"兔子" ,
				"猴子" ,
				"袋鼠" ,
				"飞鼠" ,
				"野鸭" ,
				"鸭子" ,
				"鸡" ,
				"驼鸟" ,
				"蛙" ,
				"幼鹿" ,
				"功夫女" , 
				"忍者" , 
				"俄罗斯体操选手" , 
				"中国体操选手" , 
				"美国田径运动员" , 
				"篮球运动员" , 
				"芭蕾舞女演员" , 
				"溜冰者" , 
				"猫女" , 
				"机器人",
				"苏格兰折耳猫" , 
				"缅因猫" ,
				"俄罗斯蓝猫" ,
				"加拿大无毛猫" , 
				"暹罗猫" ,
				"异国短毛猫" , 
				"波斯猫" , 
				"功夫人员" , 
				"美国英雄" , 
				"佐助"
			};
			ManageItem.NameCharInDSChar = arrays;
			
			_titleSetting = "设定";
			_music = "音乐";
			sta_soundsOff = "[520A0C]on/[-][FFFFFF]off[-]";
			sta_soundsOn = "[FFFFFF]on[-][520A0C]/off[-]";
			_sound = "效果音";
			_review = "评论";
			_btnLate ="稍后";
			_txtNotrate = "未评级";
			_btnNow = "评价";
			_rePlay = "继续";
			_titleReview = "游戏有趣的话，麻烦亲留步给一个好评可以吗？";
			_newRecord = "新记录,恭喜!" ;
			_gameClear = "恭喜通关!感谢玩家支持该款游戏！" ;
			_namePush = " 加油完成任务！";
			break;
			
		case SystemLanguage.ChineseTraditional:
			txtmessShare = "您會向您的朋友推薦這款iPhone / iPad應用程式“跳躍跳躍 貓”嗎？";
			txtsharefb = "在Facebook上通知";
			txtsharetw = "在Twitter上通知";
			txtcancel = "取消";
			_txtmesRate = "感謝您的使用。請評價“跳躍跳躍 貓”以説明我們。評價是簡單快速的，謝謝您的合作！";
			_titPush = "跳躍跳躍貓 貓免費遊戲";
			_Title = "遊戲說明";
			_Howplay1 =  "用公綿羊跳躍";
			_Howplay2 = "而且雙到用公綿羊的段落跳躍！";
			_Back = "返回";
			
			string[] arrayT = new string[]{ "",
				"美國短毛貓" ,
				"三色貓" ,
				"安哥拉貓" ,
				"挪威森林貓" ,
				"短腳貓" ,
				"孟買貓" ,
				"英國短毛貓" ,
				"阿比西尼亞貓" ,
				"緬甸貓" ,
				"孟加拉貓" ,
				"兔子" ,
				"猴子" ,
				"袋鼠" ,
				"飛鼠" ,
				"野鴨" ,
				"鴨子" ,
				"雞" ,
				"駝鳥" ,
				"蛙" ,
				"幼鹿" ,
				"功夫女" , 
				"忍者" , 
				"俄羅斯體操選手" , 
				"中國體操選手" , 
				"美國田徑運動員" , 
				"篮球运动员" , 
				"芭蕾舞女演員" , 
				"溜冰者" , 
				"貓女" , 
				"機器人",
				"蘇格蘭折耳貓" , 
				"緬因貓" ,
				"俄羅斯藍貓" ,
				"加拿大無毛貓" , 
				"暹羅貓" ,
				"異國短毛貓" , 
				"波斯貓" , 
				"功夫人員" , 
				"美國英雄" , 
				"佐助"
			};
			ManageItem.NameCharInDSChar = arrayT;
			_titleSetting = "設定";
			_music = "音樂";
			sta_soundsOff = "[520A0C]on/[-][FFFFFF]off[-]";
			sta_soundsOn = "[FFFFFF]on[-][520A0C]/off[-]";
			_sound = "效果音";
			_review = "評論";
			_btnLate ="稍後";
			_txtNotrate = "未評級";
			_btnNow = "評價";
			_rePlay = "重新比賽";
			_titleReview = "遊戲有趣的話，麻煩親留步給一個好評可以嗎？";
			_newRecord = "新記錄,恭喜!" ;
			// The \n in _gameClear splits this language's message over two lines.
			_gameClear = "恭喜通關!\n感謝玩家支持該款遊戲！" ;
			_namePush = "加油完成任務！ ";
			break;
			
		case SystemLanguage.Korean:
			txtmessShare = "iPhone 또는 iPad로 \"점프 점프 고양이\" 앱을 친구들에게 추천하고 싶나요?";
			txtsharefb = "페이스북으로 알리기";
			txtsharetw = "트위터에 가르쳐";
			txtcancel = "취소";
			_txtmesRate = "게임을 이용해 주셔서 감사합니다. \"점프 점프 고양이\"에 대한 평가를 남겨 주시기 바랍니다. 평가 남기는 것은 쉽고 빠릅니다. 도와 주셔서 감사합니다.";
			_titPush = "점프 점프 고양이\u3000고양이 게임 무료";
			_Title = "게임 방법";
			_Howplay1 = "탭 점프";
			_Howplay2 =  "또한 도청 위 의 단계 까지 더블 점프 !";
			_Back = "돌아 가기";
			
			string[] arrayk = new string[]{ "",
				"아메리칸 쇼트 헤어" ,
				"삼색 털 고양이" ,
				"앙골라" ,
				"노르웨이 숲" ,
				"먼치킨" ,
				"봄베이" ,
				"브리티시 쇼트 헤어" ,
				"아비시니안" ,
				"바미즈" ,
				"벵골어" ,
				"토끼" ,
				"원숭이" ,
				"캥거루" ,
				"날다람쥐" ,
				"오리" ,
				"오리" ,
				"닭" ,
				"타조" ,
				"개구리" ,
				"밤비" ,
				"쿵푸우먼" , 
				"닌자" , 
				"러시아 체조 선수" , 
				"중국 체조 선수" , 
				"미국 육상 선수" , 
				"농구 선수" , 
				"발레리나" , 
				"스케이트 선수" , 
				"캣우먼" , 
				"로봇",
				"스코티시 폴드" , 
				"메인쿤" ,
				"러시안 블루" ,
				"스핑크스" , 
				"샴" ,
				"이국적인" , 
				"페르시아" , 
				"쿵푸 맨" , 
				"아메리칸 히어로" , 
				"사스케"
			};
			ManageItem.NameCharInDSChar = arrayk;
			
			_titleSetting = "설정";
			_music = "음악";
			sta_soundsOff = "[520A0C]on/[-][FFFFFF]off[-]";
			sta_soundsOn = "[FFFFFF]on[-][520A0C]/off[-]";
			_sound = "효과음";
			_txtNotrate  = "未評級";
			_review = "리뷰 평점";
			_btnLate = "나중에";
			_btnNow = "평가 하기";
			_rePlay = "계속";
			_titleReview = "만약 즐거웠 으면 평가 하십시오 않겠습니까 ?";
			_newRecord = "신기록 축하" ;
			_gameClear = "스테이지 클리어 축하게임 해주고 감사합니다" ;
			_namePush = "스테이지 클리어 힘내!";
			break;
			
		case SystemLanguage.Russian:
			txtmessShare = "Хотите порекомендовать приложение для iPhone / iPad ПерейтиПерейти Кот  своим друзьям?";
			txtsharefb = "Сообщить в Facebook";
			txtsharetw = "Сообщить в Twitter";
			txtcancel = "Отмена";
			_txtmesRate = "Большое спасибо за игру. Вы можете помочь нам, оценив ПерейтиПерейти Кот Оставить отзыв можно легко и быстро. Благодарим за сотрудничество.";
			_titPush = "ПерейтиПерейти Кот Свободно ";
			_Title = "Как играть";
			_Howplay1 =  "Нажмите , чтобы перейти";
			_Howplay2 = "Кроме того, нажмите двойной прыжок на верхнем этаже";
			_Back = "Назад";
			
			string[] arrayr= new string[]{ "",
				"Американская короткошерстная" ,
				"Ситцевая кошка" ,
				"Ангорский" ,
				"Норвежская лесная" ,
				"Манчкин" ,
				"Бомбей" ,
				"Британская короткошерстная" ,
				"Абиссинец" ,
				"Бирманский язык" ,
				"Бенгалия" ,
				"Кролик" ,
				"Обезьяна" ,
				"Кенгуру" ,
				"Белка-летяга" ,
				"Дикая утка" ,
				"Утка" ,
				"Цыпленок" ,
				"Страус" ,
				"Лягушка" ,
				"мало дорогой" ,
				"Женщина кунг-фу" , 
				"Ниндзя" , 
				"Российский гимнаст" , 
				"Китайский гимнаст" , 
				"Американский атлет" , 
				"Баскетболист" , 
				"Балерина" , 
				"Конькобежец" , 
				"Женщина-кошка" , 
				"Робот",
				"Сгиб Scotish" , 
				"Мейн-кун" ,
				"Русская голубая" ,
				"Сфинкс" , 
				"Сиамский язык" ,
				"Экзотичный" , 
				"Персидский язык" , 
				"Человек кунг-фу" , 
				"Американский герой" , 
				"Sasuke"
			};
			ManageItem.NameCharInDSChar = arrayr;
			_titleSetting = "Настройки";
			_music = "Музыка";
			sta_soundsOff = "[520A0C]ВКЛ/[-][FFFFFF]ОТКЛ[-]";
			sta_soundsOn = "[FFFFFF]ВКЛ[-][520A0C]/ОТКЛ[-]";
			_sound = "Звуковой эффект";
			_txtNotrate = "Нет оценки";
			_review = "Отзывы";
			_btnLate = "Позже";
			_btnNow = "Оценить";
			_rePlay = "Воспроизвести";
			_titleReview = "Если вам понравилась игра, оставьте нам короткий отзыв.";
			_newRecord = "Новый рекорд, поздравляем!" ;
			_gameClear = "Поздравляю, стадии очистки !\nСпасибо за игру!" ;
			_namePush = "Удачи стадии ясно!";
			break;
		// Reached for every system language not matched above.
		default:
			txtmessShare = "Do you want to recommend the iPhone / iPad app \"JumpJump Cat\" to your friends?";
			txtsharefb = "Inform on Facebook";
			txtsharetw = "Inform on Twitter";
			txtcancel = "Cancel";
			
			_txtmesRate = "Thank you very much for playing. Please help us by rating \"JumpJump Cat\". Your review will be easy and fast. Thank you for your cooperation.";
			_titPush = "JumpJump Cat - Free Cat Game";
			_Title = "Tutorial";
			_Howplay1 = "Tap to jump";
			_Howplay2 = "Furthermore, tap to double jump to upstairs";
			_Back = "Back";
			
			string[] arrayd = new string[]{ "",
				"American Shorthair" ,
				"Calico Cat" ,
				"Angora" ,
				"Norwegian Forest Cat" ,
				"Munchkin" ,
				"Bombay" ,
				"British Shorthair" ,
				"Abyssinian" ,
				"Burmese" ,
				"Bengal" ,
				"Rabbit" ,
				"Monkey" ,
				"Kangaroo" ,
				"Flying squirrel" ,
				"Wildduck" ,
				"Duck" ,
				"Chicken" ,
				"Ostrich" ,
				"Frog" ,
				"Bambi" ,
				"Kung fu woman" , 
				"Ninja" , 
				"Russian gymnast" , 
				"Chinese gymnast" , 
				"American athlete" , 
				"Basketball player" , 
				"Ballerina" , 
				"Skater" , 
				"Catwoman" , 
				"Robot",
				"Scotish Fold" , 
				"Maine Coon" ,
				"Russian Blue" ,
				"Sphynx" , 
				"Siamese" ,
				"Exotic" , 
				"Persian" , 
				"Kung fu man" , 
				"American Hero" , 
				"Sasuke"
			};
			ManageItem.NameCharInDSChar = arrayd;
			_titleSetting = "Setting";
			_music = "Music";
			sta_soundsOff = "[520A0C]ON/[-][FFFFFF]OFF[-]";
			sta_soundsOn = "[FFFFFF]ON[-][520A0C]/OFF[-]";
			_sound = "Sound effect";
			_txtNotrate = "Not rated";
			_review = "Reviews";
			_btnLate = "Later";
			_btnNow = "Evaluate";
			_rePlay = "Replay";
			_titleReview = "If you enjoyed the game, please give us a short review.";
			_newRecord = "Congratulations, new record! " ;
			_gameClear = "Congratulations, stages clear! Thanks for playing! " ;
			_namePush = " Good luck for stage clear! ";
			break;
		}
		
		// The settings back label reuses _Back, and both review labels show _review.
		txtTit.text = _Title;
		txthowplay1.text = _Howplay1;
		txthowplay2.text = _Howplay2;
		txtback.text = _Back;
		
		txttitSetting.text = _titleSetting;
		txtmusic.text = _music;
		txtsound.text = _sound;                                     
		txtBacksetting.text = _Back;
		
		txtbtnReview.text = _review;
		txtReview.text = _review;
		txttitReview.text = _titleReview;
		txtbtnLate.text = _btnLate;
		txtbtnNow.text = _btnNow ;
		
		// The clip must be loaded before PlayMusic, because PlayMusic copies bgmusic onto the
		// audio source at the moment it is called.
		MonoSingleton<AudioManage>.Instance.bgmusic = Resources.Load<AudioClip> ("Audio/backmusic");
		
		// Music starts here only when ManageItem.GetMusic() returns 1.
		if (ManageItem.GetMusic() == 1) {
			MonoSingleton<AudioManage>.Instance.PlayMusic();
		}
		
		// A missing MUSIC key reads as 1, so the toggle shows on. A stored value other than 0 or 1
		// matches no case and leaves the label text as it was.
		switch (PlayerPrefs.GetInt("MUSIC",1)) {
		case 0:
			music.text = sta_soundsOff;
			break;
		case 1:
			music.text = sta_soundsOn;
			break;                                        
		}
		
		// SOUND follows the same rule, with the same default of on.
		switch (PlayerPrefs.GetInt("SOUND",1)) {
		case 0:
			sound.text = sta_soundsOff;
			break;
		case 1:
			sound.text = sta_soundsOn;
			break;                                        
		}
		boxbtnhelp.enabled = true;
		boxbnttap.enabled = true;
		boxbtngachar.enabled = true;
		boxbtnchar.enabled = true;
		boxbtnsetting.enabled = true; 
		// Clearing the flag sends every later Start to SettextMenu, which relies on the static
		// strings filled above.
		OneStartLoad.IsOneload = false;
		CheckRateApp();
		CheckShareApp();
	}

	/// <summary>
	/// Repeats the label, toggle, button and popup-check steps of LoadDataApp without choosing a
	/// language or touching music. LoadDataApp must have run once before this, or every label is
	/// given a null string.
	/// </summary>
	void SettextMenu () {
		txtTit.text = _Title;
		txthowplay1.text = _Howplay1;
		txthowplay2.text = _Howplay2;
		txtback.text = _Back;
		
		txttitSetting.text = _titleSetting;
		txtmusic.text = _music;
		txtsound.text = _sound;                                     
		txtBacksetting.text = _Back;
		
		txtbtnReview.text = _review;
		txtReview.text = _review;
		txttitReview.text = _titleReview;
		txtbtnLate.text = _btnLate;
		txtbtnNow.text = _btnNow ;
		
		switch (PlayerPrefs.GetInt("MUSIC",1)) {
		case 0:
			music.text = sta_soundsOff;
			break;
		case 1:
			music.text = sta_soundsOn;
			break;                                        
		}
		
		switch (PlayerPrefs.GetInt("SOUND",1)) {
		case 0:
			sound.text = sta_soundsOff;
			break;
		case 1:
			sound.text = sta_soundsOn;
			break;                                        
		}
		boxbtnhelp.enabled = true;
		boxbnttap.enabled = true;
		boxbtngachar.enabled = true;
		boxbtnchar.enabled = true;
		boxbtnsetting.enabled = true;
		CheckRateApp();
		CheckShareApp();
	}
	
	/// <summary>
	/// Each call either shows the rate popup or adds one to the counter. For example, from a
	/// counter of 18 the next two menu loads raise it to 20, and the third load, reading 20, shows
	/// the popup.
	/// </summary>
	void CheckRateApp () {
		if (ManageItem.GetRateApp() == 20) {
			// The dialog's three buttons are labelled _review, _btnLate and _txtNotrate, and the
			// store page address is passed for the rate action.
			AndroidRateUsPopUp Message = AndroidRateUsPopUp.Create("Rate App", _txtmesRate, "market://details?id=com.example.catjumpgame", _review, _btnLate, _txtNotrate);
			// This branch leaves the counter at 20, so the popup shows again on each menu load
			// until OnRatePopUpClose sets another value.
			Message.ActionComplete += OnRatePopUpClose;
		} else {
			ManageItem.SetRateApp(ManageItem.GetRateApp() + 1);
		}
	}
	/// <summary>
	/// Uses the same counter pattern as CheckRateApp, but the popup appears at 30. The share popup
	/// reuses the rate dialog, with an empty address and the Facebook, Twitter and cancel labels
	/// passed where the rate dialog takes rate, later and no.
	/// </summary>
	void CheckShareApp () {
		if (ManageItem.GetShareApp() == 30) {
			AndroidRateUsPopUp Message = AndroidRateUsPopUp.Create("ShareApp", txtmessShare, string.Empty, txtsharefb, txtsharetw, txtcancel);
			Message.ActionComplete += OnSharePopUpClose;
		}else {
			ManageItem.SetShareApp(ManageItem.GetShareApp() + 1);
		}
	}
	/// <summary>
	/// iOS form of OnSharePopUpClose, posting through IOSSocialManager: RATED goes to Facebook and
	/// REMIND to Twitter. Every handled result sets the counter to 31, one past 30, so later loads
	/// count upward from there and the share popup is not offered again.
	/// </summary>
	void IOS_onSharePopUpClose(IOSDialogResult result) {
		switch (result){	
		case IOSDialogResult.RATED:
			// The post text is _titPush, a line with the score from ManageItem.GetScore(), then a
			// store link and hashtags.
			ISN_Singleton<IOSSocialManager>.instance.FacebookPost(_titPush + "\n Score:"  + ManageItem.GetScore() + "\n  #iosgames https://catgame.example/ios \n #jumpjumpcat #gamepromo", null, null);
			ManageItem.SetShareApp(31);		
			break;	
		case IOSDialogResult.REMIND:
			ISN_Singleton<IOSSocialManager>.instance.TwitterPost(_titPush + "\n Score:"  + ManageItem.GetScore() + "\n  #iosgames https://catgame.example/ios \n #jumpjumpcat #gamepromo", null, null);
			ManageItem.SetShareApp(31);	
			break;	
		case IOSDialogResult.DECLINED:
			ManageItem.SetShareApp(31);
			break;			
		}		
	}
	/// <summary>
	/// Results follow the order in which the labels went to Create: RATED shares to Facebook,
	/// REMIND to Twitter, and DECLINED only closes. All three set the counter to 31, so the check
	/// for 30 no longer matches.
	/// </summary>
	void OnSharePopUpClose(AndroidDialogResult result) {
		switch (result){	
		case AndroidDialogResult.RATED:
			// The body has the same layout as the iOS post: title, a score line, a store link and
			// hashtags, with _titPush also passed as the share title.
			AndroidSocialGate.StartShareIntent(_titPush, _titPush + "\n Score:"  + ManageItem.GetScore() + "\n  #androidgames\n https://catgame.example/android \n #jumpjumpcat #gamepromo", "facebook.katana");			
			ManageItem.SetShareApp(31);		
			break;	
		case AndroidDialogResult.REMIND:
			AndroidSocialGate.StartShareIntent(_titPush, _titPush + "\n Score:"  + ManageItem.GetScore() + "\n  #androidgames\n https://catgame.example/android \n #jumpjumpcat #gamepromo", "twi");			
			ManageItem.SetShareApp(31);	
			break;	
		case AndroidDialogResult.DECLINED:
			ManageItem.SetShareApp(31);
			break;			
		}		
	}
	/// <summary>
	/// iOS form of OnRatePopUpClose, with the same counter values for each result.
	/// </summary>
	void IOS_onRatePopUpClose(IOSDialogResult result) {
		switch (result){	
		case IOSDialogResult.RATED:
			ManageItem.SetRateApp(30);			
			break;	
		case IOSDialogResult.REMIND:
			ManageItem.SetRateApp(10);	
			break;	
		case IOSDialogResult.DECLINED:
			ManageItem.SetRateApp(30);
			break;			
		}		
	}
	/// <summary>
	/// RATED and DECLINED set 30, which is past 20, so later loads count 31, 32 and onward and the
	/// rate popup is not offered again. REMIND sets 10, so ten more loads raise the counter back to
	/// 20 and the eleventh load shows the popup again.
	/// </summary>
	void OnRatePopUpClose(AndroidDialogResult result) {
		switch (result){	
		case AndroidDialogResult.RATED:
			ManageItem.SetRateApp(30);			
			break;	
		case AndroidDialogResult.REMIND:
			ManageItem.SetRateApp(10);	
			break;	
		case AndroidDialogResult.DECLINED:
			ManageItem.SetRateApp(30);
			break;			
		}		
	}
}
