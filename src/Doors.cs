using UnityEngine;
using System.Collections;

/// <summary>
/// Two door sprites that shut over the screen while a scene changes. Tagged "doors"; the first
/// instance is kept across scenes like GameControl, and later copies destroy themselves.
/// </summary>
public class Doors : MonoBehaviour {

	public delegate void Opened();
	public static event Opened OnOpen;

	public delegate void Closing();
	public static event Closing OnClosing;

	public enum DoorStyle {
		gray, blue
	}

	public static Doors doors;

	public SpriteRenderer leftDoor;
	public SpriteRenderer rightDoor;
	/// <summary>
	/// Keeps the doors shut after the next scene load only; the load clears it.
	/// </summary>
	public bool dontOpen;

	private float slideDuration = 0.5f;

	void Awake() {
		if(doors == null) {
			DontDestroyOnLoad(gameObject);
			doors = this;
		} else if(doors != this) {
			Destroy(gameObject);
		}
	}

	void Start() {
		StartCoroutine(OpenDoor());
	}

	void OnLevelWasLoaded(int level) {
		if(dontOpen) {
			dontOpen = false;
		} else {
			StartCoroutine(OpenDoor());
		}
	}

	public IEnumerator CloseDoor(string scene) {
		if(OnClosing != null) {
			OnClosing();
		}
		IEnumerator slide = Slide(0.25f, 0.75f);
		while(slide.MoveNext()) {
			yield return slide.Current;
		}
		Application.LoadLevel(scene);
	}

	private IEnumerator OpenDoor() {
		IEnumerator slide = Slide(-0.25f, 1.25f);
		while(slide.MoveNext()) {
			yield return slide.Current;
		}
		if(OnOpen != null) {
			OnOpen();
		}
	}

	/// <summary>
	/// Moves each door to its viewport x: shut they meet in the middle, open they sit off screen.
	/// </summary>
	private IEnumerator Slide(float leftX, float rightX) {
		Vector3 leftFrom = leftDoor.transform.position;
		Vector3 rightFrom = rightDoor.transform.position;
		Vector3 leftTo = Camera.main.ViewportToWorldPoint(new Vector3(leftX, 0.5f, 0));
		Vector3 rightTo = Camera.main.ViewportToWorldPoint(new Vector3(rightX, 0.5f, 0));
		float elapsed = 0f;
		while(elapsed < slideDuration) {
			float t = elapsed / slideDuration;
			leftDoor.transform.position = new Vector3(Mathf.Lerp(leftFrom.x, leftTo.x, t), leftTo.y, leftFrom.z);
			rightDoor.transform.position = new Vector3(Mathf.Lerp(rightFrom.x, rightTo.x, t), rightTo.y, rightFrom.z);
			elapsed += Time.deltaTime;
			yield return null;
		}
		leftDoor.transform.position = new Vector3(leftTo.x, leftTo.y, leftFrom.z);
		rightDoor.transform.position = new Vector3(rightTo.x, rightTo.y, rightFrom.z);
	}

	public void SetDoorColor(DoorStyle style) {
		Color color = style == DoorStyle.blue ? new Color(0.35f, 0.55f, 0.95f) : Color.gray;
		leftDoor.material.color = color;
		rightDoor.material.color = color;
	}
}
