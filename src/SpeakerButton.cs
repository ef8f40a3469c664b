/*
 * Pins the button to a bottom corner on Start, with viewport depth 10 putting it ten units in
 * front of the camera, and raises the static OnPlaySound event on click.
 */
using UnityEngine;

public class SpeakerButton : MonoBehaviour {
	public SpeakerButton.Position position;

	public static event PlaySound OnPlaySound;

	void Start(){
		switch(position){
		case Position.bottomRight:
			transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.955f, 0.065f, 10));
			break;
		case Position.bottomLeft:
			transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.045f, 0.065f, 10));
			break;
		}
	}
	
	private void OnMouseDown(){
		if(OnPlaySound != null)
			OnPlaySound();
	}
	
	public delegate void PlaySound();
	
	public enum Position{
		bottomRight = 0, bottomLeft = 1
	}
}
