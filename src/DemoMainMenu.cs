/*
 * Stores a pending action chosen by the OnAction messages and runs it on the next GUI pass or
 * mouse release: toggling the music preference, toggling all audio, or loading the Info level.
 * Each action sets the pending value back to zero and sends ActivateMenu to the same object.
 */
using UnityEngine;

public class DemoMainMenu : MonoBehaviour {

	/// <summary>
	/// Pending action: 0 none, 1 music, 2 mute, 3 info.
	/// </summary>
	int	curAction = 0;
	public	bool	muted = false;
	public	bool	nomusic = false;
	
	void	OnGUI()
	{
		if ( curAction == 0 )
			return;
		
		switch( curAction )
		{
		case 1:
			Music();
			break;
		case 2:
			Mute();
			break;
		case 3:
			Info();
			break;
		}
		
	}
	
	void OnMouseUp()
	{
		gameObject.SendMessage( "TraverseMenu" );
		
		if ( curAction == 0 )
			return;
		
		switch( curAction )
		{
		case 1:
			Music();
			break;
		case 2:
			Mute();
			break;	
		case 3:
			Info();
			break;
		}
		
	}
	
	void	OnStart()
	{
	}
	
	void	OnAction1()
	{
		curAction = 1;	
	}
	
	void	OnAction2()
	{
		curAction = 2;	
	}
	
	void	OnAction3()
	{
		curAction = 3;	
	}


	void	Music()
	{
		if ( nomusic )
		{
			// The nomusic key holds 1 when music is off and 0 when it is on.
			PlayerPrefs.SetInt( "nomusic", 0 );
			nomusic = false;
		}
		else
		{
			nomusic = true;
			PlayerPrefs.SetInt( "nomusic", 1 );
		}
		curAction = 0;
		gameObject.SendMessage( "ActivateMenu", true, SendMessageOptions.DontRequireReceiver );		

	}
	
	void	Mute()
	{
		if ( muted )
		{
			muted = false;
			AudioListener.pause = false;
			AudioListener.volume = 1.0f;
			Debug.Log( "sound" );
		}
		else
		{
			muted = true;
			AudioListener.pause = true;
			AudioListener.volume = 0.0f;
			Debug.Log( "No sound" );
		}
		curAction = 0;
		gameObject.SendMessage( "ActivateMenu", true, SendMessageOptions.DontRequireReceiver );		
	}
	
	void	Info()
	{
		Application.LoadLevel( "Info" );
		curAction = 0;
		gameObject.SendMessage( "ActivateMenu", true, SendMessageOptions.DontRequireReceiver );		
	}
}
