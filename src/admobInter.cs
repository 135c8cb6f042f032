using UnityEngine;


/// <summary>
/// Runs its ad calls once, when the scene starts; Update does nothing.
/// </summary>
public class admobInter : MonoBehaviour {

	// Use this for initialization
	void Start () {
		SyriRia.Interstitial.Show ();
SyriRia.SetAndroidAppKey ("YOUR_SYRIRIA_APP_KEY");
SyriRia.Interstitial.Init (); 
SyriRia.Banner.Show(SyriRia.Banner.Size.SMART_BANNER, SyriRia.Banner.Position.BOTTOM);


	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
