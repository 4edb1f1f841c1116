/*
 * Plays a hover sound on mouse entry and a beep on click; nothing follows the 0.35 second wait.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class Button1 : MonoBehaviour {

	public AudioClip soundhover;
	public AudioClip beep;

	void OnMouseEnter ()
	{
		audio.PlayOneShot (soundhover);
	}
		
	IEnumerator OnMouseUp ()
	{
		audio.PlayOneShot (beep);
		yield return new WaitForSeconds (0.35f);
	}
}
