using UnityEngine;

/// <summary>
/// Key counted by the level exit door, KacısBolumleriKapı; removed once taken.
/// </summary>
public class BolumKapisiAnahtari : MonoBehaviour {

	public void GetItem()
	{
		KacısBolumleriKapı.BulunanObjeSayisiniArttir();
		Destroy(gameObject);
	}
}
