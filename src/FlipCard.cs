/*
 * Shows a card as either its background image or its word, switching between the two through
 * Animator flags. Flip sets both busy and locked and raises the "flip" flag. DoneFlipping moves
 * the word onto the card, plays its grow-shrink effect, clears busy and raises OnFlipped. UnFlip
 * checks only busy, so a locked card can still be turned back, and DoneUnFlipping clears both
 * flags. The three events are static, so a subscriber hears every card.
 */
using UnityEngine;
using System.Collections;

public class FlipCard : MonoBehaviour {

	public delegate void Flipped();
	public static event Flipped OnFlipped;

	public delegate void UnFlipped();
	public static event UnFlipped OnUnFlipped;
	
	public delegate void StartingUnFlip();
	public static event StartingUnFlip OnStartingUnflip;
	
	public WordScript word;
	public GameObject bgImage;
	public GameObject successAnim;
	public GameObject screenBG;
	
	public Material skyBoxMat;
	public Color lerpColor;
	public Doors.DoorStyle doorColor;
	
	private bool locked;
	/// <summary>
	/// True from Flip or UnFlip until the matching Done call; while it is set, both Flip and UnFlip
	/// do nothing.
	/// </summary>
	private bool busy;
	private bool imgFlipped = false;
	
	public void ShowCard() {
		word.renderer.enabled = true;
		bgImage.renderer.enabled = false;
		// Keeps the background's z and puts the word at the card's x, 0.3 units below its centre,
		// as DoneFlipping also does.
		Vector3 wordPos = bgImage.transform.position;
		wordPos.x = transform.position.x;
		wordPos.y = transform.position.y - 0.3f;
		word.transform.position = wordPos;
	}
	
	public void HideCard() {
		word.renderer.enabled = false;
		bgImage.renderer.enabled = true;
	}
	
	public bool Locked {
		get { return locked; }
	}
	
	/// <summary>
	/// Replaces the main camera's skybox material only when one is assigned.
	/// </summary>
	void Awake(){
		if (skyBoxMat != null) {
			Camera.main.GetComponent<Skybox>().material = skyBoxMat;
		}
	}

	public bool Busy {
		get { return busy; }
	}
	
	// Use this for initialization
	void Start () {
		word.renderer.sortingOrder = 1;
		word.renderer.enabled = false;
		Vector3 wordPos = transform.position;
		wordPos.y = wordPos.y -0.3f;
		bgImage.transform.position = transform.position;
		word.GetComponent<DynamicText>().transform.position = wordPos;
		bgImage.renderer.sortingOrder = 1;
		bgImage.renderer.enabled = true;
	}
	
	public WordScript Word {
		get { return word; }
		set { word = value; }
	}
	
	public void SetWord(string newWord){
		word.SetWordValue(newWord);
	}
	
	public void DoneFlipping(){
		Vector3 wordPos = bgImage.transform.position;
		wordPos.x = transform.position.x;
		wordPos.y = transform.position.y - 0.3f;
		word.transform.position = wordPos;
		PlayWord();
		busy = false;
		
		if(OnFlipped != null){
			OnFlipped();
		}
	}
	
	public void Flip(){
		if(!busy && !locked){
			locked = true;
			busy = true;
			
			if(!imgFlipped){
				// Turned only on the first flip; imgFlipped keeps later flips from rotating the
				// image by another 180 degrees.
				bgImage.transform.Rotate(new Vector3(0, 180, 1));
				imgFlipped = true;
			}
			
			GetComponent<Animator>().SetBool("flip", true);
		}
	}
	
	public void UnFlip(){
		if(!busy){
			busy = true;
			GetComponent<Animator>().SetBool("unflip", true);
			
			if(OnStartingUnflip != null){
				OnStartingUnflip();
			}
		}
	}
	
	public void DoneUnFlipping(){
		busy = false;
		locked = false;
		
		if(OnUnFlipped != null){
			OnUnFlipped();
		}
	}
	
	private void PlayWord(){
		StartCoroutine(word.ExpandContractNoZ(0.25f, 1.0f));
	}
	
	/// <summary>
	/// Coroutine that ends at once: it marks the word solved and deactivates the whole card object.
	/// </summary>
	public IEnumerator Solved(){
		word.SetSolved();
		gameObject.SetActive(false);
		yield break;
	}
}
