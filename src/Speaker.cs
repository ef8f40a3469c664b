/*
 * Places a clickable speaker at a viewport corner on Start and raises the static OnPlay event when
 * clicked, so subscribers can replay a sound without holding a reference to the speaker.
 */
using UnityEngine;

public class Speaker : MonoBehaviour {
	public Speaker.Position position;
	
	public static event PlaySound OnPlay;
	
	private void Start(){
		SetPosition();
	}
	
	private void SetPosition(){
		switch(position){
		case Position.topLeft:
			transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.05f, 0.9f, 10));
			break;
		case Position.bottomRight:
			transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.95f, 0.07f, 10));
			break;
		case Position.bottomLeft:
			transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.05f, 0.07f, 10));
			break;
		// topRight has no case, so such a speaker stays where the scene placed it.
		default:
			break;
		}
	}
	
	private void OnMouseDown(){
		if(OnPlay != null){
			OnPlay();
		}
	}
	
	public delegate void PlaySound();
	
	public enum Position {
		topLeft = 0, topRight = 1, bottomLeft = 2, bottomRight = 3
	}
}
