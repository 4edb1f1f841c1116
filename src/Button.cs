/*
 * Plays a hover sound when the mouse enters and a beep on click, then after a short delay either
 * loads the named level or quits.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class Button : MonoBehaviour {

	public string levelToLoad;
	public AudioClip soundhover;
	public AudioClip beep;
	public bool QuitButton = false;

	void OnMouseEnter ()
	{
		audio.PlayOneShot (soundhover);
	}
		
	IEnumerator OnMouseUp ()
	{
		audio.PlayOneShot (beep);
		// The 0.35 second wait lets the beep sound before the scene changes.
		yield return new WaitForSeconds (0.35f);
		if (QuitButton) {
			StartCoroutine (StartWait ());
		} else {
			Application.LoadLevel (levelToLoad);
		}

	}

	IEnumerator StartWait()	
	{
		yield return new WaitForSeconds (0.1f);
		Application.runInBackground = false;
		Application.Quit();
	}
}
