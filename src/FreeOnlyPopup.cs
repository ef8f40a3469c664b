/*
 * Shows a timed message panel that fades in when the doors open and fades out after ten seconds or
 * on a touch. Doors.OnOpen calls ShowImmediate, which acts only when showImmediate is set.
 * SetupLayout then raises OnShowing, makes the background and text transparent and starts FadeIn.
 * FadeIn raises alpha over 0.75 seconds, enables the collider, waits and starts FadeOut. FadeOut
 * lowers alpha, fades the optional button and raises OnDone. The faded flag lets FadeOut run once
 * per showing.
 */
using UnityEngine;
using System.Collections;

public class FreeOnlyPopup : MonoBehaviour {

	public delegate void Showing(); 
    public static event Showing OnShowing;
    
    public delegate void Done();
    public static event Done OnDone;

	public bool showImmediate;
    public InfoButton button;
    public SpriteRenderer reportBG;
    public DynamicText infoText;
    
    /// <summary>
    /// Set by FadeOut and cleared only at the end of FadeIn, so repeated touches during a fade out
    /// don't start it again.
    /// </summary>
    protected bool faded = false;


    // Use this for initialization
    void Start () {
        // With showImmediate set, the panel starts hidden and its text is filled in; FadeIn
        // reactivates both objects later.
        if(showImmediate) 
        {
            reportBG.gameObject.SetActive(false);
            infoText.gameObject.SetActive(false);
			infoText.SetText ("This free version of\nKindergarten Sight Words\ncontains the first 8 words.\nTo access all content, please\n download full version.");
        }
	}

	public void ShowInfoReport() {
		SetupLayout();
	}

	public void ShowInfoReport(string info) {
        SetupLayout();
	}
    
    private void SetupLayout() {
        if (OnShowing != null)
        {
            OnShowing();
        }
        Color tempColor = reportBG.material.color;
        tempColor.a = 0.0f;
		reportBG.material.color = tempColor;
		reportBG.enabled = true;
        infoText.color.a = 0.0f;
        // Puts the text at x and y zero, with a z 0.1 below the background's.
        infoText.transform.position = new Vector3(0, 0, reportBG.transform.position.z -0.1f);
		StartCoroutine(FadeIn ());
    }
    
    public void ShowImmediate() {
        if(showImmediate) {
            ShowInfoReport();
        }
    }
    
    
	public IEnumerator FadeOut()
    {
        if(!faded) {
            faded = true;
            // The collider stays off while fading out, so touches can't restart it; FadeIn turns
            // it back on only once the panel is fully visible.
            GetComponent<CircleCollider2D>().enabled = false;
            float FADE_DURATION = 0.75f;
            if (button != null) {
                StartCoroutine(button.FadeOut(FADE_DURATION));
            }
    		float elapsed = 0.0f;
            SpriteRenderer objRenderer = 
                reportBG.GetComponent<SpriteRenderer>();
            var matColor = objRenderer.material.color;
    		
    		while (elapsed < FADE_DURATION)
    		{
    			// Alpha falls linearly from 1 to 0: at 0.375 of the 0.75 seconds it is 0.5.
    			matColor.a = Mathf.Lerp(1.0F, 0.0F, elapsed / FADE_DURATION);
                objRenderer.material.color = matColor;
                
                infoText.color.a = Mathf.Lerp(1.0f, 0.0f, elapsed / FADE_DURATION);
                
    			elapsed += Time.deltaTime;
    			yield return null;
    		}
    		
    		// Forces the background and text alpha to exactly 0, since the loop stops before
    		// elapsed reaches the full duration.
    		matColor.a = 0;
            objRenderer.material.color = matColor;
            infoText.color.a = 0;
            if(OnDone != null) {
                OnDone();
            }
        }
    }
    
    public IEnumerator FadeIn() {
		float FADE_DURATION = 0.75f;
		float elapsed = 0.0f;
        if (button != null) {
            StartCoroutine(button.FadeIn(FADE_DURATION));
        }
        reportBG.gameObject.SetActive(true);
        infoText.gameObject.SetActive(true);
		SpriteRenderer objRenderer = reportBG.GetComponent<SpriteRenderer>();
		var matColor = objRenderer.material.color;
		matColor.a = 0.0f;
		objRenderer.material.color = matColor;
		
		while (elapsed < FADE_DURATION)
		{
			matColor.a = Mathf.Lerp(0.0F, 1.0F, elapsed / FADE_DURATION);
			objRenderer.material.color = matColor;
            infoText.color.a = Mathf.Lerp(0.0f, 1.0f, elapsed / FADE_DURATION);
			elapsed += Time.deltaTime;
			yield return null;
		}
        GetComponent<CircleCollider2D>().enabled = true;
		matColor.a = 1.0f;
		objRenderer.material.color = matColor;
        infoText.color.a = 1.0f;
        faded = false;
        yield return new WaitForSeconds(10);
        StartCoroutine(FadeOut());
	}
    
    void OnMouseDown() {
        // A touch cancels the pending 10 second timer, so it can't fade out a later showing.
        StopAllCoroutines();
        StartCoroutine(FadeOut());
    }
    
    /// <summary>
    /// Subscribes only while enabled and unsubscribes in OnDisable, so the static Doors.OnOpen
    /// event never calls a disabled popup.
    /// </summary>
    void OnEnable(){
		Doors.OnOpen += ShowImmediate;
	}

	void OnDisable(){
		Doors.OnOpen -= ShowImmediate;
	}

}
