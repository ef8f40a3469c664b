using UnityEngine;

public class IntermediateMainMenu : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		// Starting hidden lets another script choose when this menu is shown.
		gameObject.SetActive(false); // make sure to have the intermediate menu deactivated!
	}
}
