using UnityEngine;

/// <summary>
/// The row of marks in the truck game: each answer adds a right or wrong mark after the last one.
/// </summary>
public class Progress : MonoBehaviour {
	public GameObject rightMark;
	public GameObject wrongMark;
	public float step = 1f;

	private int count = 0;

	public void AddItem(bool correct) {
		Vector3 position = transform.position;
		position.x += step * count;
		Instantiate(correct ? rightMark : wrongMark, position, Quaternion.identity);
		count++;
	}
}
