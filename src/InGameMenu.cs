using UnityEngine;

/// <summary>
/// Toggles pause by freezing time and muting audio, and restores the values saved when the pause
/// began.
/// </summary>
public class InGameMenu : MonoBehaviour 
{
	private bool m_Paused;
	
	private float m_TimeScaleRef = 1f;
	private float m_VolumeRef = 1f;

	public InGameMenu () {}
	
	void Start () 
	{
	}
	
	/// <summary>
	/// Resets time scale and volume on load, so a scene entered while paused does not start frozen
	/// or silent.
	/// </summary>
	void Awake()
	{
		//just making sure our current time-scale is 1
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
	}
	
	void MenuOn()
	{		
		//Store the old Timescale
		m_TimeScaleRef = Time.timeScale;
		//Set the Timescale to 0
		Time.timeScale = 0f;

		//Store the old Volume
		m_VolumeRef = AudioListener.volume;
		//Set the Volume to 0
		AudioListener.volume = 0f;

		//Pausing the game
		m_Paused = true;
	}
	
	public void MenuOff()
	{		
		//Set the Timescale to the last timescale
		Time.timeScale = m_TimeScaleRef;
		//Set the Volume to the last volume
		AudioListener.volume = m_VolumeRef;

		//dePausing the game
		m_Paused = false;
	}
	
	public void OnMenuStatusChange()
	{
		// A single toggle entry point; m_Paused decides the direction, so repeated calls alternate
		// pause and resume.
		if (!m_Paused)
		{
			MenuOn();
		} 
		else
		{	
			MenuOff();
		}
	}	
}
