/*
 * Gates the end of a level on a count of collected objects kept in a static field that the static
 * BulunanObjeSayisiniArttir raises. KapıyıAc either finishes the level or shows an error for five
 * seconds. Finishing pauses the game, shows the finish panel, blurs the player view and records
 * progress in PlayerPrefs. Update shows the running count as "found/required".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class KacısBolumleriKapı : MonoBehaviour {

	GameObject BitisButtonlariPanel;
	Button DevamButtonu;
	public string HataMesajiString;
	string HataMesajı;
	bool HataMesajıGoster;
	public int GerekliObjeSayisi;
	/// <summary>
	/// Static, so every door in the scene shares one count, and Start sets it back to 0 when the
	/// scene loads.
	/// </summary>
	public static int BulunanObjeSayisi;
	/// <summary>
	/// Index 0 is played on success and index 1 on failure, so the array needs at least two clips.
	/// </summary>
	public AudioClip[] sesler;
	public AudioSource audio;
	public Font myFont;
	/// <summary>
	/// Only the value 1 turns on the counter text in Update.
	/// </summary>
	public int ToplanicakObjeArayüzGoster;
	public int LevelSelectButtonIndex;
	// Use this for initialization
	void Start () {

		audio = GetComponent<AudioSource>();
		BulunanObjeSayisi=0;
	
		HataMesajı = Language.Get(HataMesajiString);
	}

	public static void  BulunanObjeSayisiniArttir()
	{
		BulunanObjeSayisi++;

	}

	public void  KapıyıAc()
	{
		// With GerekliObjeSayisi 3, the door opens once the third object is found, and any extra
		// found objects still pass.
		if(GerekliObjeSayisi<=BulunanObjeSayisi)
		{
			BitisButtonlariPanel = GameObject.Find("BolumGecmeVeZamanPaneli").transform.GetChild(0).gameObject;
			BitisButtonlariPanel.SetActive(true);
			DevamButtonu = GameObject.Find("DevamEtButton").GetComponent<Button>();
			DevamButtonu.interactable = true;
			GameObject.Find("SettingsButton").GetComponent<Toggle>().interactable = false;
			GameObject.Find("Player").GetComponentInChildren<UnityStandardAssets.ImageEffects.Blur>().enabled = true;


			// Removing the collider keeps the door from being triggered again after the level is
			// finished.
			Destroy(GetComponent<Collider>());
			audio.clip = sesler[0];
			audio.Play();
			// With the time scale at 0, the game stays paused until other code sets it back.
			Time.timeScale = 0;

			// Build indexes 0–12, 13–22 and 23–32 each keep progress under their own key, and
			// other indexes save only IsThereSave.
			if(Application.loadedLevel >= 0 && Application.loadedLevel <= 12)
			{
				// Progress is only raised, never lowered, so replaying an earlier level keeps the
				// higher saved index.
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

			PlayerPrefs.SetInt ("IsThereSave", 1);

		}
		else
		{
			audio.clip = sesler[1];
			audio.Play();
			HataMesajıGoster=true;
		}

	}
	void OnGUI()
	{
		GUI.skin.label.alignment = TextAnchor.MiddleCenter;
		GUI.contentColor = Color.white;
		GUI.skin.font = myFont;
		// Font size follows screen height: 1080 pixels gives 72.
		GUI.skin.label.fontSize = Screen.height/15;
		if(HataMesajıGoster)
		{
			// The box is half the screen wide and starts a quarter in from the left. At a height
			// of 1080 it starts at 900 − 270 = 630.
			GUI.Label(new Rect(Screen.width / 2-Screen.width/4, Screen.height / 1.2f-Screen.height/4, Screen.width/2, Screen.height/2), HataMesajı);

			// A new Delay starts on each OnGUI pass while the message shows, and the first to
			// finish clears the flag after five seconds.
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
		// Once the found count passes the required count, the text keeps its last value.
		if (BulunanObjeSayisi <= GerekliObjeSayisi && ToplanicakObjeArayüzGoster == 1 &&GameObject.Find ("ObjeToplamUI"))
			GameObject.Find ("ObjeToplamUI").GetComponent<Text> ().text = BulunanObjeSayisi.ToString () + "/" + GerekliObjeSayisi.ToString ();


	}


}
