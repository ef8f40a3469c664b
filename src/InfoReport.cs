/*
 * Fades a report panel, made of a background sprite and a DynamicText, in over 0.75 seconds, holds
 * it for 15 seconds, then fades it out. It raises the static OnShowing event when a showing starts
 * and OnDone when a fade out completes. Doors.OnOpen starts a showing when showImmediate is set,
 * and a tap on the CircleCollider2D starts the fade out early.
 */
using UnityEngine;
using System.Collections;

public class InfoReport : MonoBehaviour {
	
	public delegate void Showing();
	public static event Showing OnShowing;
	
	public delegate void Done();
	public static event Done OnDone;
	
	public bool showImmediate;
	public SpriteRenderer reportBG;
	public DynamicText infoText;
	
	/// <summary>
	/// Set when a fade out starts and cleared at the end of FadeIn, so OnDone fires at most once
	/// for each showing.
	/// </summary>
	protected bool faded = false;
		
	void Start () {
		reportBG.gameObject.SetActive(false);
		infoText.gameObject.SetActive(false);
	}
	
	public void ShowInfoReport()
	{
		SetupLayout();
	}
	
	public void ShowInfoReport(string info)
	{
		SetupLayout();
	}
	
	void SetupLayout() 
	{
		if(OnShowing != null)
		{
			OnShowing();
		}
		// The background's alpha is zeroed before the renderer is enabled, so it never shows at
		// full opacity before the fade begins.
		Color matColor = reportBG.material.color;
		matColor.a = 0f;
		reportBG.material.color = matColor;
		reportBG.enabled = true;
		
		infoText.color.a = 0.0f;
		infoText.transform.position = new Vector3(0, 0, reportBG.transform.position.z - 0.1f);
		
		StartCoroutine(FadeIn());		
	}
	
	public void ShowImmediate()
	{
		if(showImmediate)
		{
			ShowInfoReport();
		}
	} 
	
	public IEnumerator FadeOut () 
	{
		if(!faded)
		{
			faded = true;
			// The collider is re-enabled only once FadeIn finishes, so taps work only while the
			// panel is fully shown.
			GetComponent<CircleCollider2D>().enabled = false;
			float duration = 0.75f;
			float elapsed = 0.0f;
			SpriteRenderer sr = reportBG.GetComponent<SpriteRenderer>();
			Color matColor = sr.material.color;
			while(elapsed < duration)
			{
				// For example, at 0.375 s of 0.75 s the ratio is 0.5, giving alpha 0.5.
				matColor.a = Mathf.Lerp(1.0f, 0.0f, (elapsed/duration));
				sr.material.color = matColor;
				infoText.color.a = Mathf.Lerp(1.0f, 0.0f, (elapsed/duration));
				elapsed += Time.deltaTime;
				yield return null;
			}
			matColor.a = 0.0f;
			sr.material.color = matColor;
			infoText.color.a = 0.0f;
			if(OnDone != null)
			{
				OnDone();
			}
		}
	}
	
	public IEnumerator FadeIn () 
	{
		float duration = 0.75f;
		float elapsed = 0.0f;
		reportBG.gameObject.SetActive(true);
		infoText.gameObject.SetActive(true);
		SpriteRenderer sr = reportBG.GetComponent<SpriteRenderer>();
		Color matColor = sr.material.color;
		matColor.a = 0.0f;
		sr.material.color = matColor;
		while(elapsed < duration)
		{
			matColor.a = Mathf.Lerp(0.0f, 1.0f, (elapsed/duration));
			sr.material.color = matColor;
			infoText.color.a = Mathf.Lerp(0.0f, 1.0f, (elapsed/duration));
			elapsed += Time.deltaTime;
			yield return null;
		}
		GetComponent<CircleCollider2D>().enabled = true;
		matColor.a = 1.0f;
		sr.material.color = matColor;
		infoText.color.a = 1.0f;
		faded = false;  
		
		yield return new WaitForSeconds(15.0f);
		
		StartCoroutine(FadeOut());
	}
	
	void OnMouseDown()
	{
		// A tap cancels the pending 15 s timer, so it can't fade out a later showing.
		StopAllCoroutines();
		StartCoroutine(FadeOut());
	}
	private void OnEnable ()
	{
		// OnDisable removes this handler, so the static event does not keep calling a disabled
		// report.
		Doors.OnOpen += ShowImmediate;
	}

	private void OnDisable ()
	{
		Doors.OnOpen -= ShowImmediate;
	}
}
