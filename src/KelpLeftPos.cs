/*
 * On start, pins the object to viewport point (0.2, 0.1), 20 units from the main camera.
 */
using UnityEngine;

public class KelpLeftPos : MonoBehaviour {

	void Start () {
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.2f, 0.1f, 20f));
	}
}
