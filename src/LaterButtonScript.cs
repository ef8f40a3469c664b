/*
 * A button placed at viewport (0.7, 0.15) that fades to MainMenu when clicked, or to LastChance
 * once the stored count reaches 12.
 */
using UnityEngine;

public class LaterButtonScript : MonoBehaviour {
	void Start () {
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.7f, 0.15f, 10f));
	}

	void OnMouseDown() {
		// A missing key counts as 0, so a fresh install always goes to MainMenu.
		int currentFreeInt = 0;
		if(PlayerPrefs.HasKey("currentFree")) {
			currentFreeInt = PlayerPrefs.GetInt("currentFree");
		}
		
		if(currentFreeInt < 12) {
			GameObject.FindGameObjectWithTag("fader").GetComponent<SceneFadeInOut>().EndScene("MainMenu");
		}
		else {
			GameObject.FindGameObjectWithTag("fader").GetComponent<SceneFadeInOut>().EndScene("LastChance");
		}
	}
}
