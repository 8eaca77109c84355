/*
 * Once a second for as long as the object exists, sets the pet Animator's integer state to a
 * random value from 0 to 4.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pet_controller : MonoBehaviour
{
	void Start ()
	{
		StartCoroutine(RunPet());
	}

	IEnumerator RunPet()
	{
		while (this.gameObject)
		{
			yield return new WaitForSeconds(1.0f);
			this.gameObject.GetComponent<Animator>().SetInteger("state",Random.Range(0,5));
		}
	}
}
