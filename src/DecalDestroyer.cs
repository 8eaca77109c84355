/*
 * Destroys its GameObject once lifeTime seconds have passed after Start.
 */
using UnityEngine;
using System.Collections;

public class DecalDestroyer : MonoBehaviour {

	public float lifeTime = 5.0f;
	
	IEnumerator Start () {
		yield return new WaitForSeconds(lifeTime);
		Destroy(gameObject);
	}
}
