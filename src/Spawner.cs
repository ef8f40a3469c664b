/*
 * Launches a copy of a prefab from one screen side and pushes it across every frame until it
 * passes the opposite side, where it is destroyed; Spawn is a coroutine and must be run with
 * StartCoroutine.
 */
using UnityEngine;
using System.Collections;

public class Spawner : MonoBehaviour {
	public float minTimeBetweenSpawns;
	public float maxTimeBetweenSpawns;
	public float leftSpawnPosX = -10;
	public float rightSpawnPosX = 10;
	public float minSpawnPosY = -3;
	public float maxSpawnPosY = 3;
	public float minSpeed = 110;
	public float maxSpeed = 200; 
	
	public IEnumerator Spawn(Rigidbody2D character){
		// Integer Random.Range excludes the upper bound, so this is a 0-or-1 coin toss; a
		// left-facing character starts at the right edge and is mirrored on x.
		bool facingLeft = Random.Range(0, 2) == 0;
		float posX = (facingLeft)? rightSpawnPosX: leftSpawnPosX;
		float posY = Random.Range(minSpawnPosY, maxSpawnPosY);
		Vector3 spawnPos = new Vector3(posX, posY, -2);
		Rigidbody2D newCharacter = Instantiate(character, spawnPos, Quaternion.identity) as Rigidbody2D;
		if(facingLeft){
			Vector3 scale = newCharacter.transform.localScale;
			scale.x *= -1;
			newCharacter.transform.localScale = scale;
		}
		float speed = Random.Range(minSpeed,maxSpeed);
		speed *= facingLeft ? -1: 1;
		float rise = Random.Range(-10,30);

		newCharacter.gameObject.SetActive(true);
		// Force is added every frame, so velocity keeps building; once destroyed, the Unity object
		// compares equal to null and the loop ends.
		while(newCharacter != null){
			newCharacter.AddForce(new Vector2(speed, rise));
			if(facingLeft){
				if(newCharacter.transform.position.x < leftSpawnPosX){
					Destroy(newCharacter.gameObject);
				}
			} else {
				if(newCharacter.transform.position.x > rightSpawnPosX){
					Destroy(newCharacter.gameObject);
				}
			}
			yield return null;
		}
	}
}
