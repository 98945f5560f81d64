/*
 * On a left mouse press, casts a ray from this object's forward direction and, when an object
 * tagged for pickup is hit, calls the component method that TipIndex selects. Objects tagged
 * FabrikaOzelAnahtar are handled whatever TipIndex is.
 */
using UnityEngine;

public class ItemToplama : MonoBehaviour {
	Ray ray;
	RaycastHit hit;
	public int TipIndex;
	public float interactDistance = 3f;
	
	// Update is called once per frame

		void Update () {
		if(Input.GetKeyDown(KeyCode.Mouse0))
			{
				// The ray starts at this transform, so the object should be the camera or sit at
				// eye level and face where the player looks.
				ray = new Ray(transform.position, transform.forward);
				if (Physics.Raycast(ray, out hit, interactDistance))
				{
					if(hit.collider.CompareTag("ToplanabilenNesne"))
					{
						// TipIndex is set per instance; a value outside 0 to 6 makes a hit do
						// nothing.
						switch(TipIndex)
						{
						case 0:
							hit.collider.transform.GetComponent<ToplanabilenNesneler>().GetItem();
							break;
						case 1:
							hit.collider.transform.GetComponent<ToplanabilenNesnelerBabasız>().GetItem();
							break;
						case 2:
							hit.collider.transform.GetComponent<Dream7BicakAlma>().GetItem();
							break;
						case 3:
							hit.collider.transform.GetComponent<BolumKapisiAnahtari>().GetItem();
							break;
						case 4:
							hit.collider.transform.GetComponent<CornerRotater>().RotateCorner();
							break;
						case 5:
							// The static switch counter is raised before the box's light turns on,
							// so IsigiAc already sees the new count.
							ElektirikKutulariAna.SalterSayisiniArttir();
							hit.collider.transform.GetComponent<ElektirikKutulariAna>().IsigiAc();
							break;
						case 6:
							ElektirikKutusuYavru.SalterSayisiniArttir();
							hit.collider.transform.GetComponent<ElektirikKutusuYavru>().IsigiAc();
							break;
							
							
						}
						
					}
					else if(hit.collider.CompareTag("FabrikaOzelAnahtar"))
					{
						hit.collider.transform.GetComponent<FabrikaKacisBicaklarinHareketi>().GetItem();
					}


				}
			}
										
		}

}
