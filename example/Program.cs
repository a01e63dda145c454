using System;
using System.Globalization;
using UnityEngine;

// The start: builds the scene, then plays it by typed commands in place of the mouse.
public static class Program {
	
	public static void Main () {
		Scene.Build();
		Console.WriteLine("Commands: wait SECONDS, click NAME.");
		// Unity plays the first frame before it takes any input
		Scene.Play(Scene.FrameTime);
		Show();
		string line;
		// Input's end, where ReadLine gives null, ends the program.
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			bool click = words.Length == 2 && words[0] == "click";
			float seconds;
			// Invariant culture reads "0.5" alike under any locale; a negative wait is refused as
			// unreadable.
			if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) && seconds >= 0)
				Scene.Play(seconds);
			else if (!click || !Scene.Click(words[1])) {
				Console.WriteLine(click ? "No object is named " + words[1] + "." : "Can't read that: wait SECONDS or click NAME.");
				// A refused command changes nothing, so the screen is not printed again.
				continue;
			}
			Show();
		}
	}
	
	// a line for each object that shows
	private static void Show () {
		Console.WriteLine("-- " + Time.time.ToString("0.0", CultureInfo.InvariantCulture) + " s");
		foreach (GameObject o in Player.Objects) {
			if (!o.activeInHierarchy || (o.renderer != null && !o.renderer.enabled))
				continue;
			string line = o.name;
			TextMesh mesh = o.GetComponent<TextMesh>();
			if (mesh != null && !string.IsNullOrEmpty(mesh.text))
				line += ": " + mesh.text.Replace(" \n", " ").Replace('\n', ' ');
			if (o.name == "Kid" || o.name == "ComeAndGo")
				line += " (" + o.renderer.material.mainTexture.name + ", x = " + o.transform.position.x.ToString("0.00", CultureInfo.InvariantCulture) + ")";
			Console.WriteLine(line);
		}
	}
}
