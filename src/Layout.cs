/*
 * Keeps a single Layout that survives scene loads and scales the shared GUISkin fonts to screen
 * height; later copies destroy themselves.
 */
using UnityEngine;

public class Layout : MonoBehaviour {
	public GUISkin kidsStyle;
	public static Layout layout = null;
	
	void Awake () {
		if(layout == null) {
		  DontDestroyOnLoad(gameObject);
		  layout = this;
		  SetTextSizes();
		return;
	    }
	    else {
		  Destroy(gameObject);
	    }
	}
	
	void SetTextSizes() {
		// Integer division, for example a screen height of 1080 gives buttons 63 and labels 135;
		// the sizes are set only once.
		kidsStyle.button.fontSize = Screen.height/17;
		kidsStyle.GetStyle("disabledButton").fontSize = Screen.height/17;
		kidsStyle.label.fontSize = Screen.height/8;
	}
}
