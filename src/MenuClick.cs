/*
 * Handles menu button clicks. OnClick, sent by NGUI to the clicked object, branches on that
 * GameObject's own name, so one script attached to many buttons gives each its own action. Some
 * names load a scene, some swap which Listobj panel is active, two flip the music or sound setting
 * in ManageItem and rewrite a label, and some open an external store page. The start button first
 * plays the chosen character's clip through ClickPlay, then sets LeaderBoardGame.isSettingbaner
 * and loads the Play scene.
 */
using UnityEngine;
using System.Collections;

public class MenuClick : MonoBehaviour
{

    public GameObject Menu;
    public GameObject ManaChar;

    #region sound_cat
    public AudioClip Cat;
    #endregion sound_cat

    #region sound_cat_1
    public AudioClip othChoose;
    #endregion sound_cat_1

    /// <summary>
    /// Indices used by OnClick: 0 swaps with 1 on the help buttons and with 2 on the setting
    /// buttons, 3 swaps with 2 on the review buttons, and 4 and 5 must carry a UILabel for the
    /// music and sound text.
    /// </summary>
    public GameObject[] Listobj;
    

    void Start()
    {

    }

    /// <summary>
    /// Waits half a second and then ends, doing no work after the wait.
    /// </summary>
    IEnumerator delayManachar()
    {
        yield return new WaitForSeconds(.5f);
    }

    void OnClick()
    {
        // Dispatch is by exact object name, so renaming a button in the scene changes or removes
        // its action; unmatched names reach default and do nothing.
        switch (gameObject.name)
        {
            case "TapStart":
                // Plays the sound before LoadLevel, so it starts while this scene is still loaded.
                ClickPlay();
                LeaderBoardGame.isSettingbaner = 1;
                Application.LoadLevel("Play");
                break;

            case "BtnHelp":
                // Hides panel 0 and shows panel 1; BtnBackHelp reverses this.
                Listobj[0].SetActive(false);
                Listobj[1].SetActive(true);
                break;

            case "BtnCharacter":
                Application.LoadLevel("ManaChar");
                break;

            case "BtnGacha":
                Application.LoadLevel("Gacha");
                break;

            case "BtnLeaderBoard":
                // Opens an external store page in the browser rather than a leaderboard screen.
                Application.OpenURL("https://play.google.com/store/apps/developer?id=ixterio+Inc.");
                break;

            case "BtnSetting":

                Listobj[0].SetActive(false);
                Listobj[2].SetActive(true);
                break;

            case "BtnBackHelp":
                Listobj[0].SetActive(true);
                Listobj[1].SetActive(false);
                break;

            case "BtnBackSetting":

                Listobj[0].SetActive(true);
                Listobj[2].SetActive(false);
                break;

            case "BtnReview":
                // Moves from the settings panel 2 to panel 3; Btnlater moves back.
                Listobj[2].SetActive(false);
                Listobj[3].SetActive(true);
                break;

            case "Btnlater":
                Listobj[2].SetActive(true);
                Listobj[3].SetActive(false);
                break;

            case "BtnMusic":

                // Only 1 counts as on; any other stored value is treated as off, so the click
                // turns music on and stores 1.
                if (ManageItem.GetMusic() == 1)
                {
                    ManageItem.SetMusic(0);
                    // Looks up the object named AudioMusic on every click; it must exist in the
                    // scene with an AudioManage component.
                    GameObject.Find("AudioMusic").GetComponent<AudioManage>().StopMusic();
                    Listobj[4].GetComponent<UILabel>().text = LanguageSetting.sta_soundsOff;
                }
                else
                {
                    ManageItem.SetMusic(1);
                    GameObject.Find("AudioMusic").GetComponent<AudioManage>().PlayMusic();
                    Listobj[4].GetComponent<UILabel>().text = LanguageSetting.sta_soundsOn;
                }
                break;

            case "BtnSound":
                // Flips only the stored flag and its label; no audio object is touched, and
                // ClickPlay reads this flag before playing any clip.
                if (ManageItem.GetSound() == 1)
                {
                    ManageItem.SetSound(0);
                    Listobj[5].GetComponent<UILabel>().text = LanguageSetting.sta_soundsOff;
                }
                else
                {
                    ManageItem.SetSound(1);
                    Listobj[5].GetComponent<UILabel>().text = LanguageSetting.sta_soundsOn;

                }
                break;

            case "BtnNow":
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.evoxinc.jumpjumpcat");
                break;

            default:
                break;

        }
    }

    /// <summary>
    /// Same mapping as CheckMapRandom.ClickPlay: 1 to 10 and 31 to 37 play Cat, every other number,
    /// such as 20 or 40, plays othChoose, and nothing plays unless the sound setting is 1.
    /// </summary>
    void ClickPlay()
    {
        switch (ManageItem.getCharChoose()) {
            case 1 :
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
            // Covers 11 to 30, 38 to 40 and any number outside 1 to 40.
            default:
                if (ManageItem.GetSound() == 1)
                {
                    NGUITools.PlaySound(othChoose, 1.0f, 1.0f);
                }
                break;
        }
    }

}
