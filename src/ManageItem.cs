/*
 * Static helpers keep settings and progress in PlayerPrefs under fixed string keys: share and rate
 * counts, music, sound, chosen or random character, per-character flags, coins, score, high score
 * and replay and ad counters. Each getter gives its own default until the matching setter has
 * written that key, so calls can come in any order. Static fields and name tables live in memory
 * only, shared by every scene until the process ends, and are never written to PlayerPrefs.
 */
using UnityEngine;

public class ManageItem : MonoBehaviour {

    public static void SetShareApp(int count)
    {
        // Overwrites the stored count; to add one, read GetShareApp, add, then write back.
        PlayerPrefs.SetInt("SHAREAPP", count);
    }

    public static int GetShareApp()
    {
        return PlayerPrefs.GetInt("SHAREAPP", 0);
    }

    public static void SetRateApp(int count)
    {
        PlayerPrefs.SetInt("RATEAPP", count);
    }

    public static int GetRateApp()
    {
        return PlayerPrefs.GetInt("RATEAPP", 0);
    }

    /// <summary>
    /// In-memory only, so it goes back to this placeholder on each launch.
    /// </summary>
    public static string NameCharInGacha = "name Character";

    //control music
    public static bool _replay = true;
    //check click button play
    public static bool isClickPlay = true;

    //musicclass
    public static void SetMusic(int check)
    {
        PlayerPrefs.SetInt("MUSIC", check);
    }

    public static int GetMusic()
    {
        // Returns 1 until SetMusic has stored a value; GetSound below works the same way.
        return PlayerPrefs.GetInt("MUSIC", 1);
    }

    //sound
    public static void SetSound(int check)
    {
        PlayerPrefs.SetInt("SOUND", check);
    }

    public static int GetSound()
    {
        return PlayerPrefs.GetInt("SOUND", 1);
    }

    //choose character
    public static void SetCharChoose(int stt)
    {
        // Shares the "CHOOSECHAR" key with getCharChoose, which returns 1 when unset; 1 is the
        // index of the first non-empty entry in NameCharInDSChar.
        PlayerPrefs.SetInt("CHOOSECHAR", stt);
    }

    //set random character
    public static void SetRandomChar(int _is)
    {
        PlayerPrefs.SetInt("RANDOMCHOOSECHAR", _is);
    }

    public static int GetRandomChar()
    {
        // Returns 1 until SetRandomChar has stored a value.
        return PlayerPrefs.GetInt("RANDOMCHOOSECHAR", 1);
    }
    //getchosse character
    public static int getCharChoose()
    {
        return PlayerPrefs.GetInt("CHOOSECHAR", 1);
    }

    //set noti char
    public static void SetNotiChar(int i, int noti)
    {
        // Key is "Char" plus the number, so i = 7 gives "Char7", the same string as
        // NameCharInDSChar[7]; any int is accepted, and -1 gives "Char-1".
        string key = "Char" + i;
        PlayerPrefs.SetInt(key, noti);
    }

    //get noti char
    public static int GetNotiChar(int i)
    {
        string key = "Char" + i;
        // Returns 0 for any character whose key was never written.
        return PlayerPrefs.GetInt(key, 0);
    }

    //character selected
    public static string[] NameCharInDSChar = { "", "Char1", "Char2", "Char3", "Char4", "Char5", 
                                                "Char6", "Char7", "Char8", "Char9", "Char10",
                                                "Char11", "Char12", "Char13", "Char14", "Char15", 
                                                "Char16", "Char17", "Char18", "Char19", "Char20",
                                                "Char21", "Char22", "Char23", "Char24", "Char25", 
                                                "Char26", "Char27", "Char28", "Char29", "Char30",
                                                "Char31", "Char32", "Char33", "Char34", "Char35", 
                                                "Char36", "Char37", "Char38", "Char39", "Char40",
                                                };

    //manager money
    public static void SetCoin(int _coin)
    {
        // Replaces the stored total; to add coins, read GetCoin, add the amount and store the sum.
        PlayerPrefs.SetInt("COIN", _coin);
    }

    public static int GetCoin()
    {
        return PlayerPrefs.GetInt("COIN", 0);
    }

    //save score
    public static void SetScore(int _score)
    {
        PlayerPrefs.SetInt("SCORE", _score);
    }

    public static int GetScore()
    {
        return PlayerPrefs.GetInt("SCORE", 0);
    }
    //hight score 
    public static void SetHightScore(int _score)
    {
        PlayerPrefs.SetInt("HIGHTSCORE", _score);
    }

    public static int GetHightScore()
    {
        // The default of -1 is below any score of zero or more, so it tells a key never written
        // apart from a stored high score of 0.
        return PlayerPrefs.GetInt("HIGHTSCORE", -1);
    }

    public static int GetNumReplay()
    {
        // Returns 1 until SetNumReplay has stored a value; GetNumADS below does the same.
        return PlayerPrefs.GetInt("NUMREPLAY", 1);
    }

    public static void SetNumReplay(int num)
    {
        PlayerPrefs.SetInt("NUMREPLAY",num);
    }

    public static int GetNumADS()
    {
        return PlayerPrefs.GetInt("NUMADS", 1);
    }

    public static void SetNumADS(int num)
    {
        PlayerPrefs.SetInt("NUMADS", num);
    }

    /// <summary>
    /// Forty zero-padded keys at indexes 0 to 39, so "CHAR05" sits at index 4, one below "Char5" at
    /// index 5 in NameCharInDSChar, whose index 0 is empty.
    /// </summary>
    public static string[] ListNameCharPrefs = { "CHAR01","CHAR02","CHAR03","CHAR04","CHAR05",
                                                "CHAR06","CHAR07","CHAR08","CHAR09","CHAR10",
                                                "CHAR11","CHAR12","CHAR13","CHAR14","CHAR15",
                                                "CHAR16","CHAR17","CHAR18","CHAR19","CHAR20",
                                                "CHAR21","CHAR22","CHAR23","CHAR24","CHAR25",
                                                "CHAR26","CHAR27","CHAR28","CHAR29","CHAR30",
                                                "CHAR31","CHAR32","CHAR33","CHAR34","CHAR35",
                                                "CHAR36","CHAR37","CHAR38","CHAR39","CHAR40"};
}
