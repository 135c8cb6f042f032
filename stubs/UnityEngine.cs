// Stand-in for the Unity engine, not Unity: only the members that the scripts call. The screen is text.
using System;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public struct Color {
		public static Color black;
	}

	public struct Rect {
		public Rect (float x, float y, float width, float height) {
		}
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState ();

		public GUIStyle () {
		}

		public GUIStyle (GUIStyle other) {
			fontSize = other.fontSize;
			normal.textColor = other.normal.textColor;
		}
	}

	public class GUISkin {
		public GUIStyle label = new GUIStyle ();
		public GUIStyle button = new GUIStyle ();
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin ();

		public static void Label (Rect position, string text, GUIStyle style) {
			Console.WriteLine ("label: " + text);
		}

		public static bool Button (Rect position, string text, GUIStyle style) {
			Console.WriteLine ("button: " + text);
			return Input.inputString == "click " + text;
		}
	}

	public static class Screen {
		public static int width = 1080;
		public static bool fullScreen = true;
	}

	public enum KeyCode {
		Escape
	}

	public static class Input {
		// The line that the player typed in this frame.
		public static string inputString;

		public static bool GetKeyDown (KeyCode key) {
			return inputString == "key " + key;
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		// The scene that the player loads at the end of this frame.
		public static string sceneToLoad;

		public static void LoadScene (string sceneName) {
			sceneToLoad = sceneName;
		}
	}
}
