using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Runs a tap-to-escape struggle. Entering the trigger freezes touch controls, hides the player and
/// starts the struggle animation. A full-screen invisible button counts taps, and Update gives five
/// seconds to reach 18. Success plays the escape animation. Failure plays the death animation,
/// shows a localized death note and, after that clip's length, shows the dead panel with localized
/// button texts.
/// </summary>
public class KarimizAnimBicaklanmQuick : MonoBehaviour {
	
	public Animator BogusmaAnim;
	public Animator OlmeAnim;
	public Animator KurtulmaAnim;
	
	public GameObject BogusmaItem;
	public GameObject OlmeItem;
	public GameObject KurtulmaItem;
	
	public GameObject player;
	public AudioSource audio;
	
	private bool Trigger;
	public bool Die;
	private int Counter;
	/// <summary>
	/// The timer only counts down while Trigger is set, so the five seconds start at trigger entry.
	/// </summary>
	private float timeLeft = 5.0f;
	
	public Font myFont;
	
	public TumReklamlarınKombini CallAds;
	
	public GUIStyle ButtonGuiStyle = new GUIStyle();
	GUIStyle LabelGuiStyle = new GUIStyle();
	
	public GameObject DeadPanel;
	public GameObject SettingButton;
	
	string DieNote;
	
	Transform Controls;


	void Start () {
		
		BogusmaItem.SetActive(false);
		OlmeItem.SetActive(false);
		KurtulmaItem.SetActive(false);
		
		// At a height of 1080 this makes the button font 72 and the label font 108.
		ButtonGuiStyle.fontSize = Screen.height/15;
		LabelGuiStyle.fontSize = Screen.height/10;
		LabelGuiStyle.normal.textColor = Color.white;
		LabelGuiStyle.font = myFont;
		LabelGuiStyle.alignment = TextAnchor.MiddleCenter;

	
		DieNote = Language.Get ("Die_Note");
		Controls = GameObject.Find ("Controls").GetComponent<Transform>();
	}
	
	public void OnTriggerEnter()
	{
		audio.enabled=true;
		// Removing the collider here keeps a second entry from restarting the struggle.
		Destroy(GetComponent<Collider>());
		if(Controls.GetChild(0).gameObject.activeSelf)
		{
			Controls.GetChild(0).GetChild(0).GetComponent<ETCJoystick>().enabled=false;
			Controls.GetChild(0).GetChild(1).GetComponent<ETCJoystick>().enabled=false;
		}
		else if(Controls.GetChild(1).gameObject.activeSelf)
		{
			Controls.GetChild(1).GetChild(0).GetComponent<ETCDPad>().enabled=false;
			Controls.GetChild(1).GetChild(1).GetComponent<ETCDPad>().enabled=false;
		}
		
		Trigger = true;
		BogusmaItem.SetActive(true);
		BogusmaAnim.enabled = true;
		player.SetActive(false);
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

			// At 1920×1080 the box is 100×50 at (910, 515), and the centered text is drawn around
			// the middle of the screen.
			GUI.Label(new Rect(Screen.width/2-Screen.width/38.4f,Screen.height/2-Screen.height/43.2f, Screen.width/19.2f, Screen.height/21.6f), DieNote, LabelGuiStyle);
			SettingButton.SetActive(false);
			// Each OnGUI pass while Die is set starts another Delay, and each one shows the panel
			// when it finishes.
			StartCoroutine(Delay());
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Trigger)
		{
			timeLeft -= Time.deltaTime;
			
			// At least 18: two taps in one frame past 17 skip 18 and still win.
			if(Counter >= 18 && timeLeft>0)
			{
				BogusmaItem.SetActive(false);
				BogusmaAnim.enabled=false;
				
				KurtulmaItem.SetActive(true);
				KurtulmaAnim.enabled=true;  
				KurtulmaItem.SetActive(true);
				KurtulmaAnim.enabled=true;
				
				// StartCoroutine runs KurtulmaAnimDelay up to its first yield right away, so its
				// Trigger check still sees true. Clearing Trigger first would make it exit without
				// waiting.
				StartCoroutine(KurtulmaAnimDelay());
				Trigger=false;
			}
			if(timeLeft<=0 )
			{
				// When timeLeft lands exactly on 0, nothing happens that frame. The death branch
				// runs on the next frame, once it is negative.
				if(Counter<18 && timeLeft<0)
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
			// The wait uses the first clip of the escape controller, so clip order in that
			// controller matters.
			yield return new WaitForSeconds(KurtulmaAnim.runtimeAnimatorController.animationClips[0].length);
			
			
			
			Destroy(this.GetComponent<Collider>());
		}
		
	}
	IEnumerator Delay()
	{
		// The wait lasts as long as the first clip in the death animator's controller.
		yield return new WaitForSeconds(OlmeAnim.runtimeAnimatorController.animationClips[0].length);
		if(Die)
		{
			Die=false;
			
		}
		
		
		DeadPanel.SetActive(true);
		GameObject.Find("RetryButtonText").GetComponent<Text>().text = Language.Get ("Retry_Note");
		GameObject.Find("BackToMainMenuButtonText").GetComponent<Text>().text = Language.Get ("BackToMainMenu_Header");
		
		
		
		
	}

}
