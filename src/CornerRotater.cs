using UnityEngine;

/// <summary>
/// Corner piece that turns a quarter round about y on each tap.
/// </summary>
public class CornerRotater : MonoBehaviour {

	public void RotateCorner()
	{
		transform.Rotate(0, 90, 0);
	}
}
