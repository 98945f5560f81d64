/*
 * Opens a linked door when something enters this trigger, by setting the door's open flag and
 * playing its sound.
 */
using UnityEngine;

public class KapıAcmaTrigger : MonoBehaviour {

	public GameObject Kapı;
	DoorScript KapıScript;

	// Use this for initialization
	void Start () {
	
		KapıScript = Kapı.GetComponent<DoorScript>();
	}

	public void OnTriggerEnter()
	{
		KapıScript.open = true;
		Kapı.GetComponent<AudioSource>().Play();
		// With the collider gone, the door is opened only once.
		Destroy(GetComponent<Collider>());
		
	}
}
