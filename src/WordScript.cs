using UnityEngine;
using System.Collections;

/// <summary>
/// A word on screen: the object also carries a DynamicText that shows it and a renderer.
/// </summary>
public class WordScript : MonoBehaviour {
	public Color solvedColor = new Color(0.2f, 0.7f, 0.2f);

	public void SetWordValue(string text) {
		GetComponent<DynamicText>().SetText(text);
	}

	public void SetSolved() {
		GetComponent<DynamicText>().color = solvedColor;
	}

	/// <summary>
	/// Grows the x and y scale by amount over the first half of seconds and back over the second
	/// half, leaving z as it is.
	/// </summary>
	public IEnumerator ExpandContractNoZ(float seconds, float amount) {
		Vector3 start = transform.localScale;
		float half = seconds / 2;
		float elapsed = 0;
		while (elapsed < seconds) {
			float grow = amount * (elapsed < half ? elapsed / half : (seconds - elapsed) / half);
			Vector3 scale = transform.localScale;
			scale.x = start.x + grow;
			scale.y = start.y + grow;
			transform.localScale = scale;
			elapsed += Time.deltaTime;
			yield return null;
		}
		Vector3 end = transform.localScale;
		end.x = start.x;
		end.y = start.y;
		transform.localScale = end;
	}
}
