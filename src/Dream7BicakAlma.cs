using UnityEngine;

/// <summary>
/// Knife pickup: shows the knife in hand and removes the pickup.
/// </summary>
public class Dream7BicakAlma : MonoBehaviour {

	public GameObject Bicak;

	public void GetItem()
	{
		Bicak.SetActive(true);
		Destroy(gameObject);
	}
}
