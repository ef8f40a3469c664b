/*
 * Home button near the viewport's top-left corner that takes touches only between Doors.OnOpen and
 * Doors.OnClosing. It starts disabled, so touches before the doors first open do nothing. A touch
 * closes the doors on MainMenu.
 */
using UnityEngine;

public class HomeButtonScript : MonoBehaviour {

	private bool acceptTouches = false;

	// Use this for initialization
	void Start () {
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.045f, 0.935f, 10));
	}

	void OnMouseDown(){
		if(acceptTouches)
        {
			StartCoroutine(
                GameObject.FindGameObjectWithTag("doors").GetComponent<Doors>().
                    CloseDoor("MainMenu"));
        }
	}

	public void SetEnabled(){
		acceptTouches = true;
	}

	public void SetDisabled(){
		acceptTouches = false;
	}

	void OnEnable(){
		Doors.OnOpen += SetEnabled;
		Doors.OnClosing += SetDisabled;
	}

	void OnDisable(){
		Doors.OnOpen -= SetEnabled;
		Doors.OnClosing -= SetDisabled;
	}
}
