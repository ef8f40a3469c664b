using UnityEngine;

// this will load an external link when the app is reopened 
// so that we're abiding by Admob's guidelines

public class LinkLoader : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// The key is set elsewhere, and the link opens on the next launch.
		if(PlayerPrefs.HasKey("linkStr")){
			ShowLink();
		}
	}
	
	void ShowLink(){
		string linkStr = PlayerPrefs.GetString("linkStr");
		// The key is deleted before opening so the link shows only once.
		PlayerPrefs.DeleteKey("linkStr");
		// An empty stored value opens nothing.
		if(linkStr == null || linkStr.Length == 0) {
			return;
		}
		switch(linkStr) {
		case "view":
			Application.OpenURL("market://search?q=pub:Example Studio");
			break;
		case "buy":
			Application.OpenURL ("market://details?id=com.examplestudio.KindySightWords");
			break;
		case "rate":
			Application.OpenURL ("market://details?id=com.examplestudio.KindySightWordsFree");
			break;
		// Any unknown value falls back to the same page as buy.
		default:
			Application.OpenURL ("market://details?id=com.examplestudio.KindySightWords");
			break;
		}
	}
}
