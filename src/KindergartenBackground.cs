/*
 * On awake, swaps the main camera's skybox material and sets its background colour from
 * ColorUtils.
 */
using UnityEngine;

public class KindergartenBackground : MonoBehaviour {
	public Material skyboxMat;
	
	// Use this for initialization
	void Awake () {
		Camera.main.GetComponent<Skybox>().material = skyboxMat;
	    Camera.main.backgroundColor = ColorUtils.GetKindergartenCamColor();
	}
}
