using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Runs a tap struggle that starts as soon as the scene loads. Taps are enabled after one second,
/// and ten taps within the next five seconds avoid death. Either outcome loads the scene
/// 11-CennetTasviri: 9.3 seconds after success, or 14 seconds after failure through the death
/// branch.
/// </summary>
public class KarimizOlum : MonoBehaviour {



	public Animator BogusmaAnim;
	public Animator OlmeAnim;
	public Animator KurtulmaAnim;
	
	public GameObject BogusmaItem;
	public GameObject OlmeItem;
	public GameObject KurtulmaItem;
	public GameObject Martha;

	private bool Trigger;
	private bool Die;
	private int Counter;
	private float timeLeft = 5.0f;
	
	public GUIStyle ButtonGuiStyle = new GUIStyle();
	GUIStyle LabelGuiStyle = new GUIStyle();


	void Start () {

		// Martha starts hidden, and nothing in this class shows it again.
		Martha.SetActive(false);
		BogusmaItem.SetActive(false);
		OlmeItem.SetActive(false);
		KurtulmaItem.SetActive(false);
		
		ButtonGuiStyle.fontSize = Screen.height/15;
		LabelGuiStyle.fontSize = Screen.height/13;
		LabelGuiStyle.normal.textColor = Color.white;
		LabelGuiStyle.alignment = TextAnchor.MiddleCenter;
		
		
		// The struggle animation plays at once, but taps only count after Delay2 sets Trigger one
		// second later.
		BogusmaItem.SetActive(true);
		BogusmaAnim.enabled = true;
		StartCoroutine(Delay2());
	}

	void OnGUI()
	{
		
		if(Trigger)
			if (GUI.Button (new Rect (Screen.width/2-Screen.width/1.6f,  Screen.height-Screen.height/1.25f,Screen.width/0.8f, Screen.height/0.8f), string.Empty, ButtonGuiStyle))
			{
			Counter++;
			Debug.Log(Counter);
			
			}
		if(Die)
		{

			// Each OnGUI pass while Die is set starts a 14-second Delay, and the first to finish
			// loads the next scene.
			StartCoroutine(Delay());
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Trigger)
		{
			timeLeft -= Time.deltaTime;
			
			// At least 10, as in the 18-tap version, so a skipped 10 still wins.
			if(Counter >= 10 && timeLeft>0)
			{
				BogusmaItem.SetActive(false);
				BogusmaAnim.enabled=false;
				
				KurtulmaItem.SetActive(true);
				KurtulmaAnim.enabled=true;  
				KurtulmaItem.SetActive(true);
				KurtulmaAnim.enabled=true;
				
				// KurtulmaAnimDelay checks Trigger before its first yield, so it has to start
				// before Trigger is cleared just below.
				StartCoroutine(KurtulmaAnimDelay());
				Trigger=false;
				StartCoroutine(Delay3());
			}
			
			
			if(timeLeft<=0 )
			{
				
				// When timeLeft is exactly 0, the branch waits for the next frame, when it goes
				// negative.
				if(Counter<10 && timeLeft<0)
				{
					BogusmaAnim.enabled=false;
					BogusmaItem.SetActive(false);
					
					OlmeItem.SetActive(true);
					OlmeAnim.enabled=true;   
					
					
					Trigger=false;
					Die=true;
					
					
				}
			}
		}
		
	}
	
	IEnumerator KurtulmaAnimDelay()
	{
		if(Trigger)
		{
			yield return new WaitForSeconds(KurtulmaAnim.runtimeAnimatorController.animationClips[0].length);
			// The escape object is hidden once its first animation clip has finished.
			KurtulmaItem.SetActive(false);


		}
			
	}

	
	
	IEnumerator Delay()
	{
		yield return new WaitForSeconds(14);
		if(Die)
		{
			Application.LoadLevel("11-CennetTasviri");
		}	
	}
	IEnumerator Delay2()
	{
		yield return new WaitForSeconds(1);
		Trigger=true;
	}
	IEnumerator Delay3()
	{
		yield return new WaitForSeconds(9.3f);
		Application.LoadLevel("11-CennetTasviri");
	}

}
