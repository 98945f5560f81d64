using UnityEngine;

/// <summary>
/// Main switch box: each box is switched once, and Isik comes on when the count of switched boxes reaches
/// GerekliSalterSayisi.
/// </summary>
public class ElektirikKutulariAna : MonoBehaviour {

	public static int SalterSayisi;
	public int GerekliSalterSayisi;
	public GameObject Isik;

	void Start () {
		SalterSayisi = 0;
	}

	public static void SalterSayisiniArttir()
	{
		SalterSayisi++;
	}

	public void IsigiAc()
	{
		Destroy(GetComponent<Collider>());
		if(SalterSayisi >= GerekliSalterSayisi)
			Isik.SetActive(true);
	}
}
