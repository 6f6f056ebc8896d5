/*
 * Chooses characters when the component starts. If ManageItem.GetRandomChar() is 0, Start collects
 * every number from 1 to 40 whose GetNotiChar value is 1 and stores one of them, picked at random,
 * as the character choice. Then, when isrun is 2, it collects the numbers 2 to 30 whose
 * GetNotiChar value is 0, picks one at random into the static _random, looks up its name, and
 * shows that character's animation frames and name. The static list and picks stay readable from
 * other classes after Start.
 */
using System.Collections.Generic;
using UnityEngine;

public class SetIsChar : MonoBehaviour
{

    #region Character01

    /// <summary>
    /// Forty frame sets; _list_CharNN goes to Character.frames when the picked number is NN, so 7
    /// selects _list_Char07.
    /// </summary>
    public Sprite[]
        _list_Char01,
        _list_Char02,
        _list_Char03,
        _list_Char04,
        _list_Char05,
        _list_Char06,
        _list_Char07,
        _list_Char08,
        _list_Char09,
        _list_Char10,
        _list_Char11,
        _list_Char12,
        _list_Char13,
        _list_Char14,
        _list_Char15,
        _list_Char16,
        _list_Char17,
        _list_Char18,
        _list_Char19,
        _list_Char20,
        _list_Char21,
        _list_Char22,
        _list_Char23,
        _list_Char24,
        _list_Char25,
        _list_Char26,
        _list_Char27,
        _list_Char28,
        _list_Char29,
        _list_Char30,
        _list_Char31,
        _list_Char32,
        _list_Char33,
        _list_Char34,
        _list_Char35,
        _list_Char36,
        _list_Char37,
        _list_Char38,
        _list_Char39,
        _list_Char40;

    public UI2DSpriteAnimation Character;

    #endregion Character01

    /// <summary>
    /// Selects the branch in Start: 1 skips the pick, 2 runs it, and any other value matches no
    /// case and also skips it.
    /// </summary>
    public int isrun;


    /// <summary>
    /// Rebuilt from scratch each time the isrun 2 branch runs, and holds only numbers from 2 to 30.
    /// </summary>
    public static List<int> dsCharnull;
    /// <summary>
    /// _vt is the index drawn into dsCharnull and _random the character number stored there; as
    /// statics they keep their values between runs when no new pick is made.
    /// </summary>
    public static int _random, _vt;
    public UILabel NameChar;
    void Start()
    {
        // Logs the random-character setting.
        print(ManageItem.GetRandomChar()+"");
        List<int> sub = new List<int>();
        // This pick of the active character happens before, and independently of, the isrun
        // branch.
        if (ManageItem.GetRandomChar() == 0 )
        {
            for (int i = 1; i <= 40; i++)
            {
                if (ManageItem.GetNotiChar(i) == 1)
                {
                    sub.Add(i);
                }
            }
            // Random.Range with integers excludes the upper bound, so k lies in 0 to Count minus
            // 1. Example: unlocked numbers {1, 4, 9} give Count 3, and k = 1 selects 4. The list
            // must hold at least one number for sub[k] to exist.
            int k = Random.Range(0, sub.Count);
            print(sub.Count + "_" + sub[k]);
            ManageItem.SetCharChoose(sub[k]);
        }
        switch (isrun)
        {
            #region Character01


            case 1:
            //do nothing
            break;

            case 2:
                dsCharnull = new List<int>();
                // Starts at 2 and stops at 30, so numbers 1 and 31 to 40 are not candidates here.
                for (int i = 2; i <= 30; i++)
                {
                    if (ManageItem.GetNotiChar(i) == 0)
                    {
                        dsCharnull.Add(i);
                    }
                }

                // With an empty list no pick is made, so _random, _vt and NameCharInGacha keep
                // their earlier values and the steps below use them.
                if (dsCharnull.Count > 0)
                {
                    _vt = Random.Range(0, dsCharnull.Count);
                    // Example: candidates {3, 8, 15} and _vt 2 give _random 15.
                    _random = dsCharnull[_vt];
                    print(_random+"");
                    // NameCharInDSChar is indexed by character number, so it needs entries up to
                    // at least 30.
                    ManageItem.NameCharInGacha = ManageItem.NameCharInDSChar[_random];
                }

                // A _random of 0, its start value, or any number outside 1 to 40 matches no case
                // and leaves the frames as they were.
                switch (_random)
                {
                    case 1:
                        Character.frames = _list_Char01;
                        break;
                    case 2:
                        Character.frames = _list_Char02;
                        break;
                    case 3:
                        Character.frames = _list_Char03;
                        break;
                    case 4:
                        Character.frames = _list_Char04;
                        break;
                    case 5:
                        Character.frames = _list_Char05;
                        break;
                    case 6:
                        Character.frames = _list_Char06;
                        break;
                    case 7:
                        Character.frames = _list_Char07;
                        break;
                    case 8:
                        Character.frames = _list_Char08;
                        break;
                    case 9:
                        Character.frames = _list_Char09;
                        break;
                    case 10:
                        Character.frames = _list_Char10;
                        break;
                    case 11:
                        Character.frames = _list_Char11;
                        break;
                    case 12:
                        Character.frames = _list_Char12;
                        break;
                    case 13:
                        Character.frames = _list_Char13;
                        break;
                    case 14:
                        Character.frames = _list_Char14;
                        break;
                    case 15:
                        Character.frames = _list_Char15;
                        break;
                    case 16:
                        Character.frames = _list_Char16;
                        break;
                    case 17:
                        Character.frames = _list_Char17;
                        break;
                    case 18:
                        Character.frames = _list_Char18;
                        break;
                    case 19:
                        Character.frames = _list_Char19;
                        break;
                    case 20:
                        Character.frames = _list_Char20;
                        break;
                    case 21:
                        Character.frames = _list_Char21;
                        break;
                    case 22:
                        Character.frames = _list_Char22;
                        break;
                    case 23:
                        Character.frames = _list_Char23;
                        break;
                    case 24:
                        Character.frames = _list_Char24;
                        break;
                    case 25:
                        Character.frames = _list_Char25;
                        break;
                    case 26:
                        Character.frames = _list_Char26;
                        break;
                    case 27:
                        Character.frames = _list_Char27;
                        break;
                    case 28:
                        Character.frames = _list_Char28;
                        break;
                    case 29:
                        Character.frames = _list_Char29;
                        break;
                    case 30:
                        Character.frames = _list_Char30;
                        break;
                    case 31:
                        Character.frames = _list_Char31;
                        break;
                    case 32:
                        Character.frames = _list_Char32;
                        break;
                    case 33:
                        Character.frames = _list_Char33;
                        break;
                    case 34:
                        Character.frames = _list_Char34;
                        break;
                    case 35:
                        Character.frames = _list_Char35;
                        break;
                    case 36:
                        Character.frames = _list_Char36;
                        break;
                    case 37:
                        Character.frames = _list_Char37;
                        break;
                    case 38:
                        Character.frames = _list_Char38;
                        break;
                    case 39:
                        Character.frames = _list_Char39;
                        break;
                    case 40:
                        Character.frames = _list_Char40;
                        break;
                    default:
                        break;
                }
                  // Runs whether or not a new pick was made.
                  NameChar.text=ManageItem.NameCharInGacha;
                break;
                #endregion Character01
        }


    }
}
