/*
 * Sets up the play scene's character and map from stored choices. Awake reads the character number
 * from ManageItem and, for numbers 1 to 40, hands the matching texture set to the character's
 * EventChar, the matching game-over frames to CharacterOver's UI2DSpriteAnimation and one of two
 * audio clips to RootChar. It then reads ChooseRandomMap.ChooseMap and, for 0 to 4, sets the
 * background texture and leaves exactly one of five stage objects active. Start, which Unity calls
 * after Awake, shows the character and initializes Unity Ads. ClickPlay plays the same clip Awake
 * would pick, but only when the sound setting is 1.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;

/// <summary>
/// Each numbered case in Awake looks up EventChar and RootChar on Character and UI2DSpriteAnimation
/// on CharacterOver, so these components must be on those objects when Awake runs.
/// </summary>
public class CheckMapRandom : MonoBehaviour
{
    #region sound_cat
    /// <summary>
    /// Clip given to RootChar.auCat and played by ClickPlay for character numbers 1 to 10 and 31 to
    /// 37.
    /// </summary>
    public AudioClip Cat;
    #endregion sound_cat

    #region sound_cat_1
    /// <summary>
    /// Clip for character numbers 11 to 30 and 38 to 40; ClickPlay also plays it for any number
    /// outside 1 to 40, while Awake assigns no clip for such a number.
    /// </summary>
    public AudioClip othChoose;
	#endregion sound_cat_1


	/// <summary>
	/// _staion_0
	/// </summary>
	
	public GameObject[] li_TageMap1;

    /// <summary>
    /// _station_1
    /// </summary>
    
    public GameObject[] li_TageMap2;

    /// <summary>
    /// _staion_2
    /// </summary>
    
    public GameObject[] li_TageMap3;

    /// <summary>
    /// _staion_3
    /// </summary>
    
    public GameObject[] li_TageMap4;

    /// <summary>
    /// _staion_4
    /// </summary>
    
    public GameObject[] li_TageMap5;

    /// <summary>
    /// Status of Character.
    /// </summary>
    public GameObject[] li_Tage;

    /// <summary>
    /// CharacterStart
    /// </summary>
    public GameObject Character;

    /// <summary>
    /// Its UI2DSpriteAnimation receives the chosen character's game-over frames, so this object
    /// needs that component whenever the choice is 1 to 40.
    /// </summary>
    public GameObject CharacterOver;

    /// <summary>
    /// ListStage
    /// </summary>
    public UITexture _bg;
    /// <summary>
    /// Indexed directly by the map number, so it needs at least five textures when ChooseMap can be
    /// 4.
    /// </summary>
    public Texture[] ListbgMap;

    #region SetColorCharacter1

    /// <summary>
    /// Forty texture sets, paired by number with OverChar1 to OverChar40: for stored choice N,
    /// Awake gives CharN to EventChar.listtexture and OverCharN to the game-over animation, so
    /// choice 7 gives Char7 and OverChar7.
    /// </summary>
    public Texture2D[] Char1,
        Char2,
        Char3,
        Char4,
        Char5,
        Char6,
        Char7,
        Char8,
        Char9,
        Char10,
        Char11,
        Char12,
        Char13,
        Char14,
        Char15,
        Char16,
        Char17,
        Char18,
        Char19,
        Char20,
        Char21,
        Char22,
        Char23,
        Char24,
        Char25,
        Char26,
        Char27,
        Char28,
        Char29,
        Char30,
        Char31,
        Char32,
        Char33,
        Char34,
        Char35,
        Char36,
        Char37,
        Char38,
        Char39,
        Char40;

    /// <summary>
    /// GameOver
    /// </summary>
    public Sprite[] OverChar1,
        OverChar2,
        OverChar3,
        OverChar4,
        OverChar5,
        OverChar6,
        OverChar7,
        OverChar8,
        OverChar9,
        OverChar10,
        OverChar11,
        OverChar12,
        OverChar13,
        OverChar14,
        OverChar15,
        OverChar16,
        OverChar17,
        OverChar18,
        OverChar19,
        OverChar20,
        OverChar21,
        OverChar22,
        OverChar23,
        OverChar24,
        OverChar25,
        OverChar26,
        OverChar27,
        OverChar28,
        OverChar29,
        OverChar30,
        OverChar31,
        OverChar32,
        OverChar33,
        OverChar34,
        OverChar35,
        OverChar36,
        OverChar37,
        OverChar38,
        OverChar39,
        OverChar40;

    #endregion SetColorCharacter1

    #region Map
    /// <summary>
    /// Seven slots, each starting as null.
    /// </summary>
    GameObject[] _li_itemTage = new GameObject[7];
    public GameObject _Parent_Tage;
    GameObject _iStage0;

    private int ischarnum;

    #endregion Map

    /// <summary>
    /// Runs before Start, so the textures, frames and clip are in place before Start activates
    /// Character. Example: with choice 12 the character gets Char12, the game-over animation
    /// OverChar12 and the clip othChoose; with map 2 the background becomes ListbgMap[2] and only
    /// li_Tage[2] stays active.
    /// </summary>
    void Awake()
    {

        // Values outside 1 to 40, including 0, fall to default and leave all three components as
        // the scene set them.
        switch (ManageItem.getCharChoose())
        {
            // Numbers 1 to 10 use the Cat clip; the three assignments in every case draw from the
            // same number N.
            case 1:
                // GetComponent is called afresh for each assignment; EventChar and RootChar are
                // both read from the one Character object.
                Character.GetComponent<EventChar>().listtexture = Char1;
                // Replaces the whole frame array, so the number of game-over frames is whatever
                // OverCharN holds.
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar1;
                // The clip depends only on which number range the choice falls in, not on the
                // individual character.
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 2:
                Character.GetComponent<EventChar>().listtexture = Char2;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar2;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 3:
                Character.GetComponent<EventChar>().listtexture = Char3;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar3;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 4:
                Character.GetComponent<EventChar>().listtexture = Char4;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar4;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 5:
                Character.GetComponent<EventChar>().listtexture = Char5;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar5;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 6:
                Character.GetComponent<EventChar>().listtexture = Char6;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar6;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 7:
                Character.GetComponent<EventChar>().listtexture = Char7;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar7;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 8:
                Character.GetComponent<EventChar>().listtexture = Char8;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar8;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 9:
                Character.GetComponent<EventChar>().listtexture = Char9;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar9;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            case 10:
                Character.GetComponent<EventChar>().listtexture = Char10;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar10;
                Character.GetComponent<RootChar>().auCat = Cat;
                break;
            // From 11 the clip changes to othChoose, and it stays so through 30.
            case 11:
                Character.GetComponent<EventChar>().listtexture = Char11;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar11;
                // Same clip that ClickPlay's default branch plays for 11 to 30, so the sound held
                // by RootChar and the one played on click agree.
                Character.GetComponent<RootChar>().auCat = othChoose;
                break;
            case 12:
                Character.GetComponent<EventChar>().listtexture = Char12;
                CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar12;
                Character.GetComponent<RootChar>().auCat = othChoose;
                break;
			case 13:
				Character.GetComponent<EventChar> ().listtexture = Char13;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar13;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 14:
				Character.GetComponent<EventChar> ().listtexture = Char14;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar14;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 15:
				Character.GetComponent<EventChar> ().listtexture = Char15;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar15;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 16:
				Character.GetComponent<EventChar> ().listtexture = Char16;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar16;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 17:
				Character.GetComponent<EventChar> ().listtexture = Char17;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar17;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 18:
				Character.GetComponent<EventChar> ().listtexture = Char18;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar18;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 19:
				Character.GetComponent<EventChar> ().listtexture = Char19;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar19;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 20:
				Character.GetComponent<EventChar> ().listtexture = Char20;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar20;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 21:
				Character.GetComponent<EventChar> ().listtexture = Char21;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar21;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 22:
				Character.GetComponent<EventChar> ().listtexture = Char22;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar22;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 23:
				Character.GetComponent<EventChar> ().listtexture = Char23;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar23;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 24:
				Character.GetComponent<EventChar> ().listtexture = Char24;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar24;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 25:
				Character.GetComponent<EventChar> ().listtexture = Char25;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar25;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 26:
				Character.GetComponent<EventChar> ().listtexture = Char26;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar26;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 27:
				Character.GetComponent<EventChar> ().listtexture = Char27;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar27;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 28:
				Character.GetComponent<EventChar> ().listtexture = Char28;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar28;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 29:
				Character.GetComponent<EventChar> ().listtexture = Char29;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar29;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			case 30:
				Character.GetComponent<EventChar> ().listtexture = Char30;
				CharacterOver.GetComponent<UI2DSpriteAnimation> ().frames = OverChar30;
				Character.GetComponent<RootChar> ().auCat = othChoose;
				break;
			// 31 to 37 go back to the Cat clip, matching ClickPlay's explicit cases 31 to 37.
			case 31:
				Character.GetComponent<EventChar>().listtexture = Char31;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar31;
				Character.GetComponent<RootChar>().auCat = Cat;
				break;
			case 32:
				Character.GetComponent<EventChar>().listtexture = Char32;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar32;
				Character.GetComponent<RootChar>().auCat = Cat;
				break;
			case 33:
				Character.GetComponent<EventChar>().listtexture = Char33;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar33;
				Character.GetComponent<RootChar>().auCat = Cat;
				break;
			case 34:
				Character.GetComponent<EventChar>().listtexture = Char34;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar34;
				Character.GetComponent<RootChar>().auCat = Cat;
				break;
			case 35:
				Character.GetComponent<EventChar>().listtexture = Char35;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar35;
				Character.GetComponent<RootChar>().auCat = Cat;
				break;
			case 36:
				Character.GetComponent<EventChar>().listtexture = Char36;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar36;
				Character.GetComponent<RootChar>().auCat = Cat;
				break;
			case 37:
				Character.GetComponent<EventChar>().listtexture = Char37;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar37;
				Character.GetComponent<RootChar>().auCat = Cat;
				break;
			// 38 to 40 use othChoose; ClickPlay has no cases for them and reaches the same clip
			// through its default.
			case 38:
				Character.GetComponent<EventChar>().listtexture = Char38;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar38;
				Character.GetComponent<RootChar>().auCat = othChoose;
				break;
			case 39:
				Character.GetComponent<EventChar>().listtexture = Char39;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar39;
				Character.GetComponent<RootChar>().auCat = othChoose;
				break;
			case 40:
				Character.GetComponent<EventChar>().listtexture = Char40;
				CharacterOver.GetComponent<UI2DSpriteAnimation>().frames = OverChar40;
				Character.GetComponent<RootChar>().auCat = othChoose;
				break;
			// No assignment here, so a choice outside 1 to 40 keeps what the scene had on all
			// three components.
			default:
                break;
        }

        //Map Random
        #region SetColorBg
        switch (ChooseRandomMap.ChooseMap)
        {
            // Each case uses the map number both as the ListbgMap index and as the li_Tage entry
            // to activate, then turns off the other four, so li_Tage needs at least five entries.
            case 0:
                _bg.mainTexture = ListbgMap[0];
                // Activation is set for all five entries in every case, so a stage left active in
                // the scene is switched off unless it matches the map.
                li_Tage[0].SetActive(true);
                li_Tage[1].SetActive(false);
                li_Tage[2].SetActive(false);
                li_Tage[3].SetActive(false);
                li_Tage[4].SetActive(false);
                break;
            // Example: ChooseMap 1 shows ListbgMap[1], turns li_Tage[1] on and 0, 2, 3 and 4 off.
            case 1:
                _bg.mainTexture = ListbgMap[1];
                li_Tage[1].SetActive(true);
                li_Tage[0].SetActive(false);
                li_Tage[2].SetActive(false);
                li_Tage[3].SetActive(false);
                li_Tage[4].SetActive(false);
                break;
            case 2:
                _bg.mainTexture = ListbgMap[2];
                li_Tage[2].SetActive(true);
                li_Tage[1].SetActive(false);
                li_Tage[0].SetActive(false);
                li_Tage[3].SetActive(false);
                li_Tage[4].SetActive(false);
                break;
            case 3:
                _bg.mainTexture = ListbgMap[3];
                li_Tage[3].SetActive(true);
                li_Tage[1].SetActive(false);
                li_Tage[2].SetActive(false);
                li_Tage[0].SetActive(false);
                li_Tage[4].SetActive(false);
                break;
            // The highest map handled; 4 needs both ListbgMap[4] and li_Tage[4].
            case 4:
                _bg.mainTexture = ListbgMap[4];
                li_Tage[4].SetActive(true);
                li_Tage[1].SetActive(false);
                li_Tage[2].SetActive(false);
                li_Tage[3].SetActive(false);
                li_Tage[0].SetActive(false);
                break;
            // Any other map number leaves the background and all stage objects in their scene
            // state.
            default:
                break;
        }
        #endregion SetColorBg
    }

    /// <summary>
    /// Called by Unity once, after Awake for this component.
    /// </summary>
    void Start ()
    {
		// Character is made active only after Awake has assigned its textures and clip.
		Character.SetActive(true);

        // Starts Unity Ads with the given game ID string; the second argument, false, turns test
        // mode off.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
    }
   
    /// <summary>
    /// Plays the chosen character's clip only when ManageItem.GetSound() is 1; any other sound
    /// value plays nothing. The ranges mirror Awake: 1 to 10 and 31 to 37 play Cat, everything else
    /// plays othChoose. Example: choice 38 matches no case, reaches default and plays othChoose,
    /// the clip Awake gives character 38.
    /// </summary>
    void ClickPlay()
    {
        // Reads the stored choice again rather than keeping the value Awake saw, so a change made
        // after Awake is followed here.
        switch (ManageItem.getCharChoose())
        {
            // Each Cat case repeats the same sound check and passes volume 1.0 and pitch 1.0.
            case 1:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 2:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 3:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 4:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 5:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 6:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 7:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 8:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 9:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 10:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            // 11 to 30 are not listed here and reach default.
            case 31:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 32:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 33:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 34:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 35:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 36:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            case 37:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(Cat, 1.0f, 1.0f);
                }
                break;
            // Reached by 11 to 30, 38 to 40 and any number outside 1 to 40, such as 0.
            default:
                if (ManageItem.GetSound() == 1)
                {
                    // Only this branch plays othChoose.
                    NGUITools.PlaySound(othChoose, 1.0f, 1.0f);
                }
                break;
        }
    }


}
