/*
 * Tints the object's material grey while the mouse is over it and white after it leaves.
 */
using UnityEngine;

public class HoverColorChanger : MonoBehaviour {
    

    void OnMouseEnter() {
        renderer.material.color = Color.grey;
    }

    void OnMouseExit() {
        renderer.material.color = Color.white;
    }
}
