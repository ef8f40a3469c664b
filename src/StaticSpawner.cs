/*
 * Places a copy of a character prefab at the fixed point x = -8, y = 0 and activates it; SpawnNow
 * is static, so callers need no StaticSpawner in the scene.
 */
using UnityEngine;
using System.Collections;

public class StaticSpawner : MonoBehaviour {
	public static StaticSpawner instance;

	// Use this for initialization
	void Start () {
	
	}
	
	void awake(){
		instance = this;
	}
	
	public static void SpawnNow(Rigidbody2D character) {
		Vector3 spawnPos = new Vector3(-8, 0, 0);
		Rigidbody2D newCharacter = Instantiate(character, spawnPos, Quaternion.identity) as Rigidbody2D;
		newCharacter.gameObject.SetActive(true);
	}
	
	private static IEnumerator Spawn(Rigidbody2D character) {
		character.AddForce(new Vector2(180, 40));
		if(character.transform.position.x < 9){
			yield return null;
		}
		character.gameObject.SetActive(false);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
