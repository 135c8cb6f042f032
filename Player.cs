// The start: it does the Unity player's part in running the scenes and no more. Each typed line is one frame.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player {

	// In place of the scene files.
	static Dictionary<string, Type> scenes = new Dictionary<string, Type> {
		{ "SyriRiaExample", typeof (SyriRiaExample) },
		{ "BannerScene", typeof (BannerScene) },
		{ "InterstitialScene", typeof (admobInter) }
	};

	public static void Main (string[] args) {
		MonoBehaviour script = null;
		void Send (string message) {
			script?.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (script, null);
		}
		SceneManager.LoadScene (args.Length > 0 ? args[0] : "SyriRiaExample");
		string line = "";
		while (line != null && line != "quit") {
			Input.inputString = line;
			if (line == "tap") SyriRia.Banner.Tap ();
			Send ("Update");
			Send ("OnGUI");
			if (SceneManager.sceneToLoad == null) {
				line = Console.ReadLine ();
				continue;
			}
			Send ("OnDisable");
			script = (MonoBehaviour) Activator.CreateInstance (scenes[SceneManager.sceneToLoad]);
			SceneManager.sceneToLoad = null;
			Send ("OnEnable");
			Send ("Start");
			line = "";
		}
		Send ("OnDisable");
	}
}
