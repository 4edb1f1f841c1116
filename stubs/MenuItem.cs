// Stand-in for the menu component that DemoMainMenu is written for: TraverseMenu sets the item's action.
using UnityEngine;

public class MenuItem : MonoBehaviour {

	public int action;

	void TraverseMenu ()
	{
		gameObject.SendMessage ("OnAction" + action);
	}
}
