using UnityEngine;

public class KilitliKapıSesi : MonoBehaviour {
	
	
	public bool open;
	public float DoorCloseAngle;
	public float DoorOpenAngle = 90.0f;
	public float smooth = 2.0f;
	public bool once = true;    	
	
	
	/// <summary>
	/// Plays the object's AudioSource whenever it is called, without moving the door.
	/// </summary>
	public void ChangeDoorState()
	{
		GetComponent<AudioSource>().Play();
	}




	
}
