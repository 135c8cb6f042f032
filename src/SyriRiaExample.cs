using UnityEngine;
using UnityEngine.SceneManagement;

public class SyriRiaExample : MonoBehaviour {

    private GUIStyle buttonStyle;
    private GUIStyle labelStyle;

    void Start () {
		Screen.fullScreen = false;
		SyriRia.SetAndroidAppKey("TEST_ANDROID_APP_KEY");
		// Full-screen ads are prepared here, once, so they can be ready before the interstitial
		// scene is opened.
		SyriRia.Interstitial.Init ();
	}
	
    public void OnGUI ()
    {
        // Create styles
        CreateStyles ();

        // Create a label at the top of the screen
        GUI.Label(new Rect(40.0f, 40.0f, Screen.width - 80, 80.0f), "Select your ad type", labelStyle);

        // If you press the 'Interstitial' button, load the interstitial scene
        if (GUI.Button(new Rect(40.0f, 180.0f, Screen.width - 80, 120.0f), "Interstitial", buttonStyle))
        {
            SceneManager.LoadScene ("InterstitialScene");
        }

        // If you press the 'Banner' button, load the banner scene
        if (GUI.Button(new Rect(40.0f, 340.0f, Screen.width - 80, 120.0f), "Banner", buttonStyle))
        {
            SceneManager.LoadScene ("BannerScene");
        }
    }

    /// <summary>
    /// Called from every OnGUI pass because GUI.skin is only usable inside OnGUI, so both styles
    /// are rebuilt each frame.
    /// </summary>
    public void CreateStyles ()
    {
        buttonStyle = new GUIStyle(GUI.skin.button);
        buttonStyle.fontSize = 50;

        labelStyle = new GUIStyle (GUI.skin.label);
        labelStyle.fontSize = 50;
        labelStyle.normal.textColor = Color.black;
    }
}
