using UnityEngine;

/// <summary>
/// The factory's special key: taking it stops the moving blades.
/// </summary>
public class FabrikaKacisBicaklarinHareketi : MonoBehaviour {

	public Animator[] Bicaklar;

	public void GetItem()
	{
		foreach(Animator bicak in Bicaklar)
			bicak.enabled = false;
		Destroy(gameObject);
	}
}
