/*
 * Clicking the object loads the unibillDemo level; the other callbacks do nothing.
 */
using UnityEngine;

public class DemoStoreMenu : MonoBehaviour {

	void	OnGUI()
	{
	}
	
	void OnMouseUp()
	{
		Application.LoadLevel( "unibillDemo" );
	}
	
	void	OnStart()
	{
	}
}
