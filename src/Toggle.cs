/*
 * Flips between on and off on each click, showing toggleOn only while on, and raises the static
 * OnToggleOn or OnToggleOff event with this GameObject so one handler can serve several toggles.
 */
using UnityEngine;

public class Toggle : MonoBehaviour {
	public GameObject toggleOn;
	public GameObject toggleOff;

	bool toggledOn = false;
	
	// Use this for initialization
	void Start () {
		toggleOn.gameObject.SetActive(false);
		toggleOff.gameObject.SetActive(true);
	}
	
	void OnMouseDown(){
		toggledOn = !toggledOn;
		toggleOn.gameObject.SetActive(toggledOn);
		if(toggledOn){
			if(OnToggleOn != null)
				OnToggleOn(this.gameObject);
		} else {
			if(OnToggleOff != null)
				OnToggleOff(this.gameObject);
		}
	}
	
	
	public delegate void ToggleOn(GameObject sourceObj);
	public delegate void ToggleOff(GameObject sourceObj);
	public static event ToggleOn OnToggleOn;
	public static event ToggleOff OnToggleOff;
}
