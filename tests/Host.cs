using System.Diagnostics;
using System.IO;
using System.Text;

/// <summary>Starts the built host as its own process, types the commands and returns what it printed.</summary>
static class Host
{
	public static string Run (string commands, string lang = "C.UTF-8")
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
			return output;
		}
	}
}
