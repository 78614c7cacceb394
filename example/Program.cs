// Starts the Hue bridge and app-list stand-ins and the app (ApplicationStart, then its launcher activity) on the
// Android host stand-in, and acts as the user: reads commands from standard input and prints the
// screen after each change.
//   tap ID | type ID TEXT | item ID N | menu ID | back | wait MS | link | quit
// `link` presses the bridge's link button.
using System;
using System.IO;
using Android.StandIn;
using AppList;
using HueBridge;
using HueDisco.AppDroidNew;

static class Program
{
	static int Main()
	{
		string app = Path.Combine(FindRepository(), "src", "HueDisco", "AppDroidNew");
		string session = Path.Combine(Path.GetTempPath(), "huedisco-" + Guid.NewGuid().ToString("N"));
		Host.ResourcesDir ??= Path.Combine(app, "Resources");
		Host.AssetsDir ??= Directory.CreateDirectory(Path.Combine(session, "assets")).FullName;
		if (Environment.GetEnvironmentVariable("ANDROID_DATA") == null)
			Host.DataDir = Path.Combine(session, "data");

		using var bridge = HueBridgeStandIn.FromEnvironment();
		// With a kept data folder the bridge keeps the apps it paired there too, so the next start finds the stored bridge.
		if (Environment.GetEnvironmentVariable("ANDROID_DATA") != null)
			bridge.WhitelistFile ??= Path.Combine(Directory.CreateDirectory(Host.DataDir).FullName, "hue-bridge-whitelist.json");
		bridge.Start();
		using var apps = new AppListStandIn(Environment.GetEnvironmentVariable("APP_LIST_URL") ?? AppListStandIn.DefaultUrl);
		apps.Start();
		Host.Start(typeof(ApplicationStart));
		string shown = Show(null);

		for (string line; (line = Console.ReadLine()) != null;)
		{
			string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			try
			{
				switch (words[0])
				{
					case "tap": Host.Tap(words[1]); break;
					case "type": Host.Type(words[1], words.Length > 2 ? words[2] : ""); break;
					case "item": Host.Item(words[1], int.Parse(words[2])); break;
					case "menu": Host.Menu(words[1]); break;
					case "back": Host.Back(); break;
					case "wait": Host.Wait(int.Parse(words[1])); break;
					case "link": bridge.PressLinkButton(); break;
					case "quit": Host.Stop(); return 0;
					default: Console.WriteLine("commands: tap ID, type ID TEXT, item ID N, menu ID, back, wait MS, link, quit"); break;
				}
				shown = Show(shown);
			}
			catch (Exception e) when (e is ArgumentException || e is InvalidOperationException || e is IndexOutOfRangeException || e is FormatException)
			{
				Console.WriteLine("? " + e.Message);
			}
		}
		Host.Stop();
		return 0;
	}

	/// <summary>Prints the screen when it differs from the one shown before.</summary>
	static string Show(string before)
	{
		string screen = Host.Screen();
		if (screen != before)
			Console.Write(screen);
		return screen;
	}

	static string FindRepository()
	{
		for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
			if (Directory.Exists(Path.Combine(dir.FullName, "src", "HueDisco")))
				return dir.FullName;
		return Directory.GetCurrentDirectory();
	}
}
