/*
 * Represents one saved key picked up through GetKey. On the next Update after GetKey, the key's
 * PlayerPrefs flag is set, the Player's AnahtarAlmakGui is told and the object is removed. At
 * start, a key whose flag is already 1 is removed so it can't be collected again.
 */
using UnityEngine;

public class KeyScript : MonoBehaviour {

	public int KeyIndex;
	public bool Check;

	void Start () {

		// Index 0 uses DownStairsKey and index 1 uses ExitKey. Any other index leaves the object
		// in place.
		switch(KeyIndex)
		{
		case 0:
			if(PlayerPrefs.GetInt("DownStairsKey")==1)
			{
				Destroy(gameObject);
			}
			break;
		case 1:
			if(PlayerPrefs.GetInt("ExitKey")==1)
			{
				
				Destroy(gameObject);
				
			}
			break;

		}
		
	}
	

	public void GetKey()
	{
		Check = true;
		
	}
	// Update is called once per frame
	void Update () {
	
		// Check stays set, so an index other than 0 or 1 does nothing here on every frame.
		if(Check)
		{
			if(KeyIndex == 0)
			{
				PlayerPrefs.SetInt ("DownStairsKey", 1);
				GameObject.Find("Player").GetComponent<AnahtarAlmakGui>().GetKey();
				
				
				
				Destroy(gameObject);
			}
			
			else if(KeyIndex == 1)
			{
				PlayerPrefs.SetInt ("ExitKey", 1);
				GameObject.Find("Player").GetComponent<AnahtarAlmakGui>().GetKey();
				
				
				
				Destroy(gameObject);
			}
		}
		

	
	}
}
