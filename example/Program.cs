// Plays the engine's part for the scripts in src/: builds the menu scene and sends it mouse events read from input.
using System;
using System.Collections.Generic;
using UnityEngine;

public class Program {

	/// <summary>
	/// Play and Quit get a Button, and Sound gets a Button1; all three share one hover clip and one
	/// beep clip.
	/// </summary>
	public static Dictionary<string, GameObject> BuildScene ()
	{
		var scene = new Dictionary<string, GameObject> ();
		foreach (var name in new[] { "Play", "Quit", "Sound", "Music", "Mute", "Info", "Store" })
			scene[name] = new GameObject (name);
		AudioClip hover = new AudioClip { name = "hover" }, beep = new AudioClip { name = "beep" };
		var play = scene["Play"].AddComponent<Button> ();
		play.levelToLoad = "Game";
		play.soundhover = hover;
		play.beep = beep;
		scene["Play"].AddComponent<Renderer> ();
		scene["Play"].AddComponent<HoverColorChanger> ();
		var quit = scene["Quit"].AddComponent<Button> ();
		quit.QuitButton = true;
		quit.soundhover = hover;
		quit.beep = beep;
		var sound = scene["Sound"].AddComponent<Button1> ();
		sound.soundhover = hover;
		sound.beep = beep;
		var action = 0;
		foreach (var name in new[] { "Music", "Mute", "Info" }) {
			scene[name].AddComponent<DemoMainMenu> ();
			// The pre-increment numbers the items from one: Music gets action 1, Mute 2 and Info
			// 3.
			scene[name].AddComponent<MenuItem> ().action = ++action;
		}
		scene["Store"].AddComponent<DemoStoreMenu> ();
		return scene;
	}

	public static void Main ()
	{
		var scene = BuildScene ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			var words = line.Split (' ');
			// A line counts only when a single space splits it into exactly two words and the
			// first names an object. Any other line is reported as unknown. A known object with no
			// matching method stays silent.
			if (words.Length == 2 && scene.TryGetValue (words[0], out var target))
				target.SendMessage (words[1], null, SendMessageOptions.DontRequireReceiver);
			else
				Console.WriteLine ("Unknown: " + line);
			// Every line, known or not, is followed by an OnGUI pass over all objects. The option
			// keeps objects without OnGUI from printing the no-receiver warning.
			foreach (var o in scene.Values)
				o.SendMessage ("OnGUI", null, SendMessageOptions.DontRequireReceiver);
		}
	}
}
