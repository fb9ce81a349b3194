using UnityEngine;

//Bare Bones Sample.
// To format with regular information having a maximum width, use a label inside a horizontal scope

public class SampleInfo : MonoBehaviour {

    /// <summary>
    /// OnGUI can run several times per frame, so this layout is rebuilt on every call.
    /// </summary>
    void OnGUI() {
			
		GUILayout.Label("iTween can spin, shake, punch, move, handle audio, fade color and transparency \nand much more with each task needing only one line of code.");
		// Must stay paired with EndHorizontal below, or GUILayout reports a layout error.
		GUILayout.BeginHorizontal();
		GUILayout.Label("iTween works with C#, JavaScript and Boo. For full documentation and examples visit:");
		if (GUILayout.Button("http://itween.pixelplacement.com")) Application.OpenURL("http://itween.pixelplacement.com");
		GUILayout.EndHorizontal();
    }
}
