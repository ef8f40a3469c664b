using UnityEngine;
using System.Collections;

/// <summary>
/// A full-screen sprite, tagged "fader", that fades in over the scene before the next one loads.
/// </summary>
public class SceneFadeInOut : MonoBehaviour {
	public float fadeDuration = 1f;

	public void EndScene(string scene) {
		StartCoroutine(FadeToScene(scene));
	}

	private IEnumerator FadeToScene(string scene) {
		SpriteRenderer sr = GetComponent<SpriteRenderer>();
		Color matColor = sr.material.color;
		sr.enabled = true;
		float elapsed = 0f;
		while (elapsed < fadeDuration) {
			matColor.a = Mathf.Lerp(0f, 1f, elapsed / fadeDuration);
			sr.material.color = matColor;
			elapsed += Time.deltaTime;
			yield return null;
		}
		matColor.a = 1f;
		sr.material.color = matColor;
		Application.LoadLevel(scene);
	}
}
