/*
 * Cycles camera objects on each button press, leaving only the selected one active and playing a
 * click when the stored Sound setting is 1.
 */
using UnityEngine;

public class CamChange : MonoBehaviour {

	public GameObject[] Cam;
	public int camIndex;
	UIController UIcont;
	// Use this for initialization
	void Start () {
		camIndex = 0;
		UIcont=GameObject.Find("GamePlayController").GetComponent<UIController>();
	}

	public void CamChangebtn ()
	{
		if(PlayerPrefs.GetInt("Sound")==1)
		{
			UIcont.ClickSound.Play();
		}
		// Wraps after the last entry: with three cameras, presses give 1, 2, 0.
		if (camIndex < Cam.Length - 1) 
		{
			camIndex += 1;
		} 
		else 
		{
			camIndex = 0;
		} 
		
		for(int i=0 ; i<=Cam.Length-1 ; i++)
		{
			if(camIndex==i)
			{
				Cam [i].SetActive (true);
			}
			else
			{
				Cam [i].SetActive (false);
			}
		}
	}
	
}
