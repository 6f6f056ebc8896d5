// Plain stand-ins for the native plugin's iOS side: social posts are printed.
using System;
using UnityEngine;

public enum IOSDialogResult { RATED, REMIND, DECLINED }

public class IOSSocialManager : ISN_Singleton<IOSSocialManager>
{
	public void FacebookPost (string text, string url, Texture2D texture) { Console.WriteLine("iOS: Facebook post: " + text.Replace("\n", " ")); }

	public void TwitterPost (string text, string url, Texture2D texture) { Console.WriteLine("iOS: Twitter post: " + text.Replace("\n", " ")); }

	public void ShareMedia (string text, Texture2D texture) { Console.WriteLine("iOS: share: " + text.Replace("\n", " ")); }
}
