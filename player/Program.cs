// The console host: does the engine's part of putting the two scenes together, calling Start and
// passing on the typed clicks.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var player = new Player();
string line;
// Reads typed lines until input ends or the player stops running, trimming each line before it is
// treated as a click.
while (player.running && (line = Console.ReadLine()) != null)
	player.click(line.Trim());

public class Player {

	public MonoBehaviour script;
	public bool running = true;

	public Player() {
		open("menu");
	}

	/// <summary>
	/// Any name other than menu builds the puzzle, and its four Text fields and button object are
	/// filled in first because Start runs at the end of this method.
	/// </summary>
	void open(string escena) {
		var scene = new GameObject();
		if (escena == "menu") {
			script = scene.AddComponent<menu>();
			Console.WriteLine("scene menu: start NAME, exit");
		} else {
			var puzzle = scene.AddComponent<detectarAmbosColores1>();
			puzzle.displayText = new GameObject().AddComponent<Text>();
			puzzle.displayText2 = new GameObject().AddComponent<Text>();
			puzzle.displayText3 = new GameObject().AddComponent<Text>();
			puzzle.displayText4 = new GameObject().AddComponent<Text>();
			puzzle.ButtonTest = new GameObject();
			puzzle.ButtonTest.AddComponent<Image>();
			script = puzzle;
			Console.WriteLine("scene puzzle: 1 to 6, next");
		}
		// Start is private, so it is looked up with NonPublic; the null check skips a script that
		// has none.
		script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	public void click(string line) {
		if (script is menu buttons) {
			// The name after the six-character prefix goes to the menu, so start puzzle passes
			// puzzle.
			if (line.StartsWith("start "))
				buttons.buttonStartClick(line.Substring(6));
			else if (line == "exit")
				buttons.buttoExitClick();
		} else if (line == "next" || line.Length == 1 && line[0] >= '1' && line[0] <= '6') {
			// next calls Button_Onclick7, and a digit such as 3 calls Button_Onclick3.
			script.GetType().GetMethod("Button_Onclick" + (line == "next" ? "7" : line)).Invoke(script, null);
		}
		var escena = Application.levelRequested;
		// Clearing the request keeps one load from reopening the scene on later clicks.
		Application.levelRequested = null;
		if (escena == "menu" || escena == "puzzle")
			open(escena);
		else if (escena != null)
			Console.WriteLine($"scene '{escena}' is not in the build");
		running = !Application.quitRequested;
		foreach (var field in script.GetType().GetFields()) {
			if (field.GetValue(script) is Text text)
				Console.WriteLine($"{field.Name}: \"{text.text}\" {text.color}");
			else if (field.GetValue(script) is GameObject image)
				Console.WriteLine($"{field.Name}: {image.GetComponent<Image>().color}");
		}
	}
}
