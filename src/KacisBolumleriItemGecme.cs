/*
 * Works like the counted level door, without sounds, through BolumuGec. A static count of found
 * objects, raised by BulunanObjeSayisiniArttir and reset in Start, is compared with
 * GerekliObjeSayisi. On success the game pauses, the finish panel and blur show and progress is
 * saved. Otherwise a localized error shows for five seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class KacisBolumleriItemGecme : MonoBehaviour {

	GameObject BitisButtonlariPanel;
	Button DevamButtonu;
	public string HataMesajiString;
	string HataMesajı;
	bool HataMesajıGoster;
	public int GerekliObjeSayisi;
	/// <summary>
	/// Shared by every instance in the scene, and set back to 0 whenever an instance starts.
	/// </summary>
	public static int BulunanObjeSayisi;
	public Font myFont;
	public int LevelSelectButtonIndex;

	// Use this for initialization
	void Start () {

		BulunanObjeSayisi=0;
		// An empty key falls back to the EksikAnahtar_Note text.
		if(HataMesajiString != string.Empty)
			HataMesajı = Language.Get(HataMesajiString);
		else
			HataMesajı = Language.Get("EksikAnahtar_Note");

		

	}

	public static void  BulunanObjeSayisiniArttir()
	{
		BulunanObjeSayisi++;

	}

	public void  BolumuGec()
	{
		// Success needs the found count to reach the required count. With 2 required, the second
		// found object is enough.
		if(GerekliObjeSayisi<=BulunanObjeSayisi)
		{
			BitisButtonlariPanel = GameObject.Find("BolumGecmeVeZamanPaneli").transform.GetChild(0).gameObject;
			BitisButtonlariPanel.SetActive(true);
			DevamButtonu = GameObject.Find("DevamEtButton").GetComponent<Button>();
			DevamButtonu.interactable = true;
			GameObject.Find("SettingsButton").GetComponent<Toggle>().interactable = false;
			GameObject.Find("Player").GetComponentInChildren<UnityStandardAssets.ImageEffects.Blur>().enabled = true;
			

			// Removing the collider stops this from being triggered again once the level is
			// passed.
			Destroy(GetComponent<Collider>());
			Time.timeScale = 0;

			// Each range of build indexes saves to its own PlayerPrefs key, and the stored index
			// only ever rises.
			if(Application.loadedLevel >= 0 && Application.loadedLevel <= 12)
			{
				if(LevelSelectButtonIndex>=PlayerPrefs.GetInt("CurrentLevel"))
					PlayerPrefs.SetInt ("CurrentLevel", LevelSelectButtonIndex);
			}
			else if(Application.loadedLevel >= 13 && Application.loadedLevel <= 22)
			{
				if(LevelSelectButtonIndex>=PlayerPrefs.GetInt("KabusCurrentLevel"))
					PlayerPrefs.SetInt ("KabusCurrentLevel", LevelSelectButtonIndex);
				
			}
			else if(Application.loadedLevel >= 23 && Application.loadedLevel <= 32)
			{
				
				
				if(LevelSelectButtonIndex>=PlayerPrefs.GetInt("KacisCurrentLevel"))
					PlayerPrefs.SetInt ("KacisCurrentLevel", LevelSelectButtonIndex);
			}
			
			// The flag is set for any level index, inside or outside the three ranges.
			PlayerPrefs.SetInt ("IsThereSave", 1);

		}
		else
		{
			HataMesajıGoster=true;
		}

	}
	void OnGUI()
	{
		GUI.skin.label.alignment = TextAnchor.MiddleCenter;
		GUI.contentColor = Color.white;
		GUI.skin.font = myFont;
		GUI.skin.label.fontSize = Screen.height/15;
		if(HataMesajıGoster)
		{
			// The label area is half the screen wide, centered left to right, and sits in the
			// lower part of the screen.
			GUI.Label(new Rect(Screen.width / 2-Screen.width/4, Screen.height / 1.2f-Screen.height/4, Screen.width/2, Screen.height/2), HataMesajı);

			// Each OnGUI pass while the flag is set starts another Delay, and the earliest one
			// clears the message after five seconds.
			StartCoroutine(Delay());
		}
		
	}
	IEnumerator Delay()
	{
		yield return new WaitForSeconds (5);
		
		if(HataMesajıGoster)
		{
			HataMesajıGoster=false;
		}
	}
	void Update()
	{
		// This runs every frame and writes the text as "found/required", for example "1/4", until
		// the count goes past the required value.
		if (BulunanObjeSayisi <= GerekliObjeSayisi)
			GameObject.Find ("ObjeToplamUI").GetComponent<Text> ().text = BulunanObjeSayisi.ToString () + "/" + GerekliObjeSayisi.ToString ();
	}

}
