using UnityEngine;

/// <summary>
/// Door that swings toward DoorOpenAngle while open is set, and back to DoorCloseAngle otherwise.
/// </summary>
public class DoorScript : MonoBehaviour {

	public bool open;
	public float DoorCloseAngle;
	public float DoorOpenAngle = 90.0f;
	public float smooth = 2.0f;

	void Update () {
		float angle = open ? DoorOpenAngle : DoorCloseAngle;
		transform.localEulerAngles = new Vector3(0, Mathf.LerpAngle(transform.localEulerAngles.y, angle, Time.deltaTime * smooth), 0);
	}
}
