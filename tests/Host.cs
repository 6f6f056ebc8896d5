using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>Starts the built host as its own process, types the commands ("; " between them) and returns what it printed.</summary>
static class Host
{
	/// <summary>From the start to the menu, its texts filled.</summary>
	public const string ToMenu = "wait 1.2";
	/// <summary>From the menu into a game.</summary>
	public const string ToPlay = ToMenu + "; click TapStart; wait 0.1";
	/// <summary>Killed by the enemy on the third stage, then fallen: the game-over form.</summary>
	public const string Die = "collide Character Enemy; event Character RootDie1; wait 1.5";
	/// <summary>Two games at 0, each a new best with 1000 coins watched, then the menu: 2000 coins.</summary>
	public const string Earn2000 = ToPlay + "; " + Die + "; click BtnWatch1000; click BtnContinue; wait 0.1; " + Die + "; click BtnWatch1000; click BtnHome_over; wait 0.1";

	public static string Run (string commands, string lang = "en_US.UTF-8")
	{
		string dir = Path.GetDirectoryName(typeof(Host).Assembly.Location);
		ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(dir, "example.dll")) {
			RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false,
			StandardOutputEncoding = Encoding.UTF8 };
		start.Environment["LANG"] = lang;
		using (Process host = Process.Start(start))
		{
			host.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
			host.StandardInput.Close();
			string output = host.StandardOutput.ReadToEnd();
			host.WaitForExit();
			Xunit.Assert.DoesNotContain("exception", output);
			return output;
		}
	}

	/// <summary>The lines that `show` printed for the object, in order.</summary>
	public static List<string> Shown (string output, string name)
	{
		return output.Split('\n').Where(l => l.StartsWith(name + " active,") || l.StartsWith(name + " inactive,")).ToList();
	}

	/// <summary>The saved value of the key in the last `prefs`, or null.</summary>
	public static string Pref (string output, string key)
	{
		string line = output.Split('\n').LastOrDefault(l => l.StartsWith(key + "="));
		return line == null ? null : line.Substring(key.Length + 1);
	}

	/// <summary>The local position in a line that `show` printed.</summary>
	public static float[] Pos (string shown)
	{
		int at = shown.IndexOf("pos (") + 5;
		return shown.Substring(at, shown.IndexOf(')', at) - at).Split(", ").Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
	}

	/// <summary>The commands repeated.</summary>
	public static string Times (int count, string commands)
	{
		return string.Join("; ", Enumerable.Repeat(commands, count));
	}
}
