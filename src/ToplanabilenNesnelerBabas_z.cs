using UnityEngine;

/// <summary>
/// Item without a parent: counts one found item and removes its own object.
/// </summary>
public class ToplanabilenNesnelerBabasız : MonoBehaviour {

	public void GetItem()
	{
		KacisBolumleriItemGecme.BulunanObjeSayisiniArttir();
		Destroy(gameObject);
	}
}
