/*
 * On start, pins the object near the bottom-right edge, at viewport point (0.999, 0.05), 20 units
 * deep.
 */
using UnityEngine;

public class KelpRightPos : MonoBehaviour {

	void Start () {
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.999f, 0.05f, 20f));
	}
}
