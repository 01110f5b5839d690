// Does the engine's part, no more: loads the scene that the scripts look up by name, runs frames and turns typed names into mouse clicks.
using System;
using UnityEngine;

public static class Play {
	public static void Load (int resources) {
		GameObject.scene.Clear();
		GameObject quote = new GameObject("Quote");
		quote.AddComponent<UnityEngine.UI.Text>();
		quote.AddComponent<Quoter>();
		GameObject score = new GameObject("ScoreGUIText");
		score.AddComponent<UnityEngine.UI.Text>();
		score.AddComponent<GUIText>();
		score.AddComponent<AudioSource>();
		score.AddComponent<Scorer>();
		new GameObject("TAbs1").AddComponent<Spinner>();
		new GameObject("TAbs2").AddComponent<Spinner2>();
		Transform parent = new GameObject("Resources").transform;
		for (int i = 1; i <= resources; i++) {
			GameObject resource = new GameObject("Resource" + i);
			resource.transform.SetParent(parent);
			resource.AddComponent<Gather>();
		}
		foreach (GameObject o in GameObject.scene) o.SendMessage("Start");
	}

	// Clicks the active object of that name if there is one, then lets one frame pass.
	public static void Frame (string click) {
		GameObject clicked = GameObject.Find(click);
		if (clicked != null) clicked.SendMessage("OnMouseDown");
		foreach (GameObject o in GameObject.scene) {
			if (o.activeSelf) o.SendMessage("Update");
		}
	}

	static void Show () {
		Console.WriteLine(GameObject.Find("Quote").GetComponent<UnityEngine.UI.Text>().text);
		Console.WriteLine(GameObject.Find("ScoreGUIText").GetComponent<UnityEngine.UI.Text>().text);
		foreach (string name in new string[]{"TAbs1", "TAbs2"}) {
			Transform figure = GameObject.Find(name).transform;
			Console.WriteLine(name + ": height " + figure.position.y + ", turn " + Math.Round(figure.eulerAngles.z));
		}
	}

	public static void Main (string[] args) {
		Load(args.Length > 0 ? int.Parse(args[0]) : 10);
		Frame("");
		Show();
		string line;
		while ((line = Console.ReadLine()) != null) {
			Frame(line.Trim());
			Show();
		}
	}
}
