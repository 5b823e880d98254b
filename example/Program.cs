// The start: does the engine's part of starting the game on the stand-in. It builds the scene named
// by the first argument, runs it, presses the buttons named by the other arguments in turn, and
// prints what each frame's GUI drew and each level that a script loads, going on in that level when
// it is one of the scenes below.
using System;
using UnityEngine;

static class Program
{
	static int frames;

	static void Main(string[] args)
	{
		Host.Reset();
		if (args.Length == 0 || !Build(args[0]))
		{
			Console.WriteLine("usage: example Menutd|MAINMenu|menu|loading|loadingmotodrive [button ...]");
			return;
		}
		Settle();
		for (int i = 1; i < args.Length; i++)
		{
			Console.WriteLine("press \"" + args[i] + "\"");
			string label = args[i];
			Run(() => Host.Press(label));
			Settle();
		}
	}

	// The scenes that the scripts load by name, with their inspector references set.
	static bool Build(string scene)
	{
		var go = new GameObject(scene);
		switch (scene)
		{
			case "Menutd":
				var main = go.AddComponent<MAINMenutd>();
				var levels = go.AddComponent<levelmenu>();
				var reset = go.AddComponent<resets>();
				var back = go.AddComponent<next>();
				levels.enabled = false;
				reset.mmenu = main;
				reset.levelsmenu = levels;
				back.mainmenu = main;
				back.levelmenu = levels;
				return true;
			case "MAINMenu":
				go.AddComponent<MAINMenu>();
				go.AddComponent<controlmenu>();
				go.AddComponent<modemenu>();
				go.AddComponent<levelmenu>();
				go.AddComponent<options>().enabled = false;
				return true;
			case "menu":
				go.AddComponent<menu>();
				return true;
			case "loading":
				go.AddComponent<loading>();
				return true;
			case "loadingmotodrive":
				go.AddComponent<loadingmotodrive>();
				return true;
		}
		return false;
	}

	// Two more frames: a panel switched on in one frame starts in the next.
	static void Settle()
	{
		Run(() => Host.Frame());
		Run(() => Host.Frame());
	}

	static void Run(Action frame)
	{
		int seen = Host.Loads.Count;
		frame();
		Console.WriteLine("frame " + ++frames);
		foreach (string line in Host.Drawn)
			Console.WriteLine("  " + line);
		for (int i = seen; i < Host.Loads.Count; i++)
			Console.WriteLine("load " + Host.Loads[i]);
		if (Host.Loads.Count > seen && Application.loadedLevelName != null && Build(Application.loadedLevelName))
			Run(() => Host.Frame());
	}
}
