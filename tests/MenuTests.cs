/*
 * Each case turns its '|'-separated input into console lines for Program.Main, which returns when
 * the input runs out. The test then compares the printed lines, in order, with the expected ones.
 * runInBackground is set true before the run, and the case expects it to end false exactly when
 * the output ends with quitting.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests {

	[Theory]
	[InlineData ("Play OnMouseUp", "Play plays beep|Level Game loaded")]
	[InlineData ("Quit OnMouseUp", "Quit plays beep|Quitting")]
	[InlineData ("Sound OnMouseEnter|Sound OnMouseUp", "Sound plays hover|Sound plays beep")]
	[InlineData ("Music OnMouseUp|Music OnMouseUp", "nomusic saved as 1|nomusic saved as 0")]
	[InlineData ("Mute OnMouseUp|Sound OnMouseUp|Mute OnMouseUp|Sound OnMouseUp", "No sound|sound|Sound plays beep")]
	[InlineData ("Info OnMouseUp", "Level Info loaded")]
	[InlineData ("Music OnAction1|Music OnGUI", "nomusic saved as 1")]
	[InlineData ("Store OnMouseUp", "Level unibillDemo loaded")]
	[InlineData ("Play OnMouseEnter|Play OnMouseExit", "Play plays hover|Play turns grey|Play turns white")]
	public void PrintsWhatThePlayerSeesAndHears (string input, string output)
	{
		var printed = new StringWriter ();
		Console.SetIn (new StringReader (input.Replace ('|', '\n')));
		Console.SetOut (printed);
		Application.runInBackground = true;
		Program.Main ();
		// TrimEnd drops the final newline, so the split leaves no empty last entry.
		Assert.Equal (output.Split ('|'), printed.ToString ().TrimEnd ().Split ('\n'));
		Assert.Equal (output.EndsWith ("Quitting"), !Application.runInBackground);
	}
}
