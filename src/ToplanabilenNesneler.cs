using UnityEngine;

/// <summary>
/// Item tapped through a collider on its child: counts one found item and removes the whole item, the parent.
/// </summary>
public class ToplanabilenNesneler : MonoBehaviour {

	public void GetItem()
	{
		KacisBolumleriItemGecme.BulunanObjeSayisiniArttir();
		Destroy(transform.parent.gameObject);
	}
}
