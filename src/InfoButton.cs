/*
 * Fades a button sprite and its DynamicText in and out together as coroutines. Start hides both,
 * FadeIn turns on the BoxCollider2D only once the fade is done, and FadeOut turns it off at the
 * end. A click raises the static OnPushed event, then opens the GameControl parent gate with the
 * link set to "buy".
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class InfoButton : MonoBehaviour
{
	public SpriteRenderer button;
	public Color buttonColor;

	public delegate void Pushed();
	public static event Pushed OnPushed;
	
	void Start()
	{
		button.gameObject.SetActive(false);
		GetComponent<DynamicText>().color.a = 0;
	}

	public IEnumerator FadeOut(float duration)
	{
		DynamicText text = GetComponent<DynamicText>();
		float elapsed = 0;
		Color matColor = buttonColor;
		
		// Alpha follows 1 - elapsed/duration, so with duration 0.5 a frame at elapsed 0.25 gets
		// alpha 0.5; a duration of 0 skips the loop entirely.
		while (elapsed < duration)
		{

			matColor.a = Mathf.Lerp(1.0f, 0, elapsed/duration);
			button.material.color = matColor;
			text.color.a = Mathf.Lerp(1.0f, 0, elapsed/duration);
			elapsed+= Time.deltaTime;
			yield return null;
		}
		// The loop stops before t reaches 1, so full transparency is set explicitly.
		matColor.a = 0;
		button.material.color = matColor;
		text.color.a = 0;
		GetComponent<BoxCollider2D>().enabled = false;
		// StopAllCoroutines also halts any FadeIn still running on this component.
		StopAllCoroutines();
	}

	public IEnumerator FadeIn(float duration)
	{
		DynamicText text = GetComponent<DynamicText>();
		float elapsed = 0;
		button.gameObject.SetActive(true);
		Color matColor = buttonColor;
		matColor.a = 0;
		button.material.color = matColor;
		
		while (elapsed < duration)
		{
			matColor.a = Mathf.Lerp(0, 1.0f, elapsed/duration);
			button.material.color = matColor;
			text.color.a = Mathf.Lerp(0, 1.0f, elapsed/duration);
			elapsed+= Time.deltaTime;
			yield return null;
		}
		GetComponent<BoxCollider2D>().enabled = true;
		matColor.a = 1;
		button.material.color = matColor;
		text.color.a = 1;
	}
	
	void OnMouseDown()
	{
		// The null check covers the case where nobody has subscribed.
		if (OnPushed != null)
			OnPushed();

		GameControl.control.LinkString = "buy";
		GameControl.control.LoadParentGate();
	}
}
