/*
 * Wraps the DynamicText on the same object, setting its text, alignment, anchor and size, and
 * switching its colour between yellow and the colour captured at Start. A static style shared by
 * every instance is created by the first Start and used by GetWidth to measure words in that font.
 */
using UnityEngine;
using System.Collections;

public class LetterToggleScript : MonoBehaviour {
	public Color defaultColor;
	/// <summary>
	/// Null until some instance's Start has run, so GetWidth must not be called before that.
	/// </summary>
	public static GUIStyle style;
	
	void Start() {
		if (style == null) {
			style = new GUIStyle();
			style.font = GetComponent<DynamicText>().font;
		}
		// store the default color for hint
		defaultColor = GetComponent<DynamicText>().color;
	}
	
	/// <summary>
	/// Points the shared style at this object's font, so the most recent caller decides which font
	/// GetWidth measures with.
	/// </summary>
	public void resetStyle() {
		style.font = GetComponent<DynamicText>().font;
	}
	
	public void UseHintColor(){
		GetComponent<DynamicText>().color = Color.yellow;
	}
	
	public void UseDefaultColor(){
		GetComponent<DynamicText>().color = defaultColor;
	}
	
	/// <summary>
	/// A coroutine, so it must be run through StartCoroutine: the text turns yellow for two seconds
	/// and then returns to defaultColor.
	/// </summary>
	public IEnumerator Hint(){
		UseHintColor();
		yield return new WaitForSeconds(2.0f);
		UseDefaultColor();
	}
	
	public void SetText(string newText){
		GetComponent<DynamicText>().SetText(newText);
	}
	
	public string GetText(){
		return GetComponent<DynamicText>().GetText();
	}
	
	public void SetAlign(TextAlignment align){
		GetComponent<DynamicText>().alignment = align;
	}
	
	public void SetAnchor(DynamicTextAnchor anchor){
		GetComponent<DynamicText>().anchor = anchor;
	}
	
	public static float GetWidth(string word){
		// a static style needs to be fed the font manually
		return style.CalcSize(new GUIContent(word)).x;
	}
	
	public void SetCharSize(float size){
		GetComponent<DynamicText>().size = size;
	}
	
	public Color GetDefaultColor() {
		return defaultColor;
	}
}
