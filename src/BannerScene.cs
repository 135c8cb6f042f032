/*
 * Shows a 320x50 banner at the top on start and draws a title and a status label each GUI pass.
 * While enabled, it listens for banner events that update the status text and send native log and
 * toast messages. Escape hides the banner and returns to the example scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BannerScene : MonoBehaviour {

    private GUIStyle labelStyle;
    private GUIStyle smallLabelStyle;

    /// <summary>
    /// Only OnAdShown changes this text, so after an error the loading message stays on screen.
    /// </summary>
    private string text = "Currently loading banner...";

	void Start () {
		SyriRia.Banner.Show (SyriRia.Banner.Size.Banner320x50, SyriRia.Banner.Position.TOP);
	}

    public void OnGUI ()
    {
        // Create styles
        CreateStyles ();

        // Create a label for the scene title
        GUI.Label(new Rect(40.0f, 40.0f, Screen.width - 80, 80.0f), "Banner", labelStyle);
		GUI.Label(new Rect(40.0f, 180.0f, Screen.width - 80, 80.0f), text, smallLabelStyle);
    }

    private void Update()
    {
        // Allow for momentary Android dev back key usage
        if (Input.GetKeyDown(KeyCode.Escape))
        {
			// Hides the banner shown in Start before the scene switch.
			SyriRia.Banner.Hide ();
            SceneManager.LoadScene ("SyriRiaExample");
        }
    }

	void OnEnable () {
		SyriRiaBannerEventManager.OnAdShown += OnAdShown;
		SyriRiaBannerEventManager.OnError += OnError;
		SyriRiaBannerEventManager.OnAdClicked += OnAdClicked;
	}
	
	/// <summary>
	/// Removes exactly the handlers OnEnable added, so the static events keep none of this
	/// component's handlers after it is disabled.
	/// </summary>
	void OnDisable () {
		SyriRiaBannerEventManager.OnAdShown -= OnAdShown;
		SyriRiaBannerEventManager.OnError -= OnError;
		SyriRiaBannerEventManager.OnAdClicked -= OnAdClicked;
	}

    private void OnAdShown () {
		text = "Banner displayed.";
		SyriRia.NativeLog("OnAdShown");
		SyriRia.NativeToast ("OnAdShown");
	}

    private void OnError (string errorCode) {
		SyriRia.NativeLog("OnError: " + errorCode);
		SyriRia.NativeToast ("OnError: " + errorCode);
	}

    private void OnAdClicked () {
		SyriRia.NativeLog("OnAdClicked");
		SyriRia.NativeToast ("OnAdClicked");
	}

	
    /// <summary>
    /// Runs on every OnGUI pass, so both styles are rebuilt from GUI.skin each time.
    /// </summary>
    public void CreateStyles ()
    {
        labelStyle = new GUIStyle(GUI.skin.label);
        labelStyle.fontSize = 50;
        labelStyle.normal.textColor = Color.black;

		smallLabelStyle = new GUIStyle(GUI.skin.label);
		smallLabelStyle.fontSize = 40;
		smallLabelStyle.normal.textColor = Color.black;
    }
}
