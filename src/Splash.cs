/*
 * After a 1.5 second wait, runs the CloseDoor coroutine of the Doors object found by tag, passing
 * the main menu name.
 */
using UnityEngine;
using System.Collections;

public class Splash : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine(LoadMainMenu());

	}
	
	private IEnumerator LoadMainMenu(){
		yield return new WaitForSeconds(1.5f);
		StartCoroutine(GameObject.FindGameObjectWithTag(Tags.doors).GetComponent<Doors>().CloseDoor(Tags.mainMenu));
	}
}
