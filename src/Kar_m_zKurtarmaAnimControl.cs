/*
 * Plays a timed ending cutscene the first time the trigger is entered. Entering disables touch
 * controls, swaps the player for the Martha object and starts the opening camera animation.
 * Chained coroutines then switch objects after 9, 0.5, 19 and 5 seconds, so the end canvas appears
 * 33.5 seconds after entry. EndMenuAc replaces that canvas with the end menu.
 */
using UnityEngine;
using System.Collections;

public class KarımızKurtarmaAnimControl : MonoBehaviour {

	private bool Birkez;
	public GameObject UIPanel;
	public GameObject Player;
	public GameObject PlayerCam;
	public GameObject BaslangicCameraAnim;
	public GameObject BitisCameraAnim;
	public GameObject Martha;
	public GameObject PlayerCopy;
	public GameObject Karımız;
	public GameObject BicaklanmaPref;
	Transform Controls;
	public GameObject AnimEskiCam;
	public GameObject BitisCanvas; 
	public GameObject EndMenu;
	public GameObject EskiBizimPozlama;
	public GameObject YeniBizimPozlama;



	public void OnTriggerEnter()
	{

	
		// Controls is looked up before the one-time check, because KontrolleriKapat reads it.
		Controls = GameObject.Find ("Controls").GetComponent<Transform>();
		if(!Birkez)
		{
			KontrolleriKapat();
			Destroy(GetComponent<BoxCollider>());
			Player.SetActive(false);
			Martha.SetActive (true);
			BaslangicCameraAnim.SetActive(true);
			BaslangicCameraAnim.GetComponent<Animator>().enabled = true;
			Birkez=true;
			// MarthaDelay starts the chain, and each coroutine starts the next one when it
			// finishes.
			StartCoroutine(MarthaDelay(9f));

		}

		
	}
	IEnumerator MarthaDelay(float value)
	{
		yield return new WaitForSeconds(value);
		Martha.SetActive(false);
		PlayerCopy.SetActive(true);
		BicaklanmaPref.SetActive(true);
		StartCoroutine(CamKapat());
	}
	IEnumerator CamKapat()
	{
		yield return new WaitForSeconds(0.5f);
		BaslangicCameraAnim.SetActive(false);
		PlayerCopy.SetActive(false);
		// This turns off the outline effect on the player camera for the rest of the cutscene.
		PlayerCam.GetComponent<cakeslice.OutlineEffect>().enabled=false;

		
		StartCoroutine(BitisCamAnimAc());
	}
	IEnumerator BitisCamAnimAc()
	{
		yield return new WaitForSeconds(19f);
		
		BitisCameraAnim.SetActive(true);
		AnimEskiCam.SetActive(false);
		// The two exposure objects are swapped as the end camera takes over from the old animation
		// camera.
		EskiBizimPozlama.SetActive(false);
		YeniBizimPozlama.SetActive(true);

		StartCoroutine(BitisCanvasAc());
	}
	IEnumerator BitisCanvasAc()
	{
		yield return new WaitForSeconds(5f);
		
		BitisCanvas.SetActive(true);
	}
	/// <summary>
	/// Controls has a joystick layout as child 0 and a d-pad layout as child 1. Only the active one
	/// has its first two controls disabled, and the joystick layout is checked first.
	/// </summary>
	public void KontrolleriKapat()
	{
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

	}
	public void EndMenuAc()
	{
		BitisCanvas.SetActive(false);
		EndMenu.SetActive(true);
	}

}
