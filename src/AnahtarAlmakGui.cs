using UnityEngine;
using System.Collections;

/// <summary>
/// On the player: shows the key-taken note for 3 seconds after a key is taken.
/// </summary>
public class AnahtarAlmakGui : MonoBehaviour {

	bool NotGoster;

	public void GetKey()
	{
		NotGoster = true;
		StartCoroutine(Delay());
	}
	void OnGUI()
	{
		if(NotGoster)
			GUI.Label(new Rect(Screen.width / 2-Screen.width/4, Screen.height / 1.2f-Screen.height/4, Screen.width/2, Screen.height/2), Language.Get("AnahtarAlindi_Note"));
	}
	IEnumerator Delay()
	{
		yield return new WaitForSeconds(3);
		NotGoster = false;
	}
}
