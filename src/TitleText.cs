/*
 * Sets the title text, scales its size by the world x of the viewport's top-right corner, and
 * places it at the top center of the view.
 */
using UnityEngine;

public class TitleText : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GetComponent<DynamicText>().SetText("Kindergarten Sight Words");
		Vector2 pos = Camera.main.ViewportToWorldPoint(new Vector2(1, 1));
		GetComponent<DynamicText>().size = .15f * pos.x;
		Vector3 textPosition = Camera.main.ViewportToWorldPoint(new Vector3(.5f, .8f, 20));
		transform.position = textPosition;
	}
}
