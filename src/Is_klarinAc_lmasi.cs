/*
 * Plays the attached sound and removes the box collider on each call, but only the first call
 * schedules every light to switch on after a random delay.
 */
using UnityEngine;
using System.Collections;

public class IsıklarinAcılmasi : MonoBehaviour {
	public GameObject[] Lights;
	private bool Bikez;
	private int index;

	public void IsıklariAc()
	{
		GetComponent<AudioSource>().Play();
		Destroy(GetComponent<BoxCollider>());

		if (!Bikez) 
		{
			Bikez=true;
			for(int i=0;i<Lights.Length;i++)
			{
				// The integer Random.Range excludes its upper bound, so each delay is 4, 5 or 6
				// seconds.
				StartCoroutine(Delay(Random.Range(4,7)));
			}
				
		}
	
	}
	IEnumerator Delay(int value)
	{
		yield return new WaitForSeconds(value);
		// The shared index turns on lights in array order as delays finish, whichever coroutine
		// finishes first.
		Lights [index].SetActive (true);
		index++;
	}

}
