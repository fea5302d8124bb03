// Plays the engine's part: sends Start, then a frame per line.
using System;
using UnityEngine;

// Drives a CarUserControl from standard input: after Start, each line calls a method, sets the
// tilt, or sets a bool field, then Update runs and the stored prefs, race and steer are printed.
CarUserControl control = new CarUserControl();
control.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ');
	if (words.Length == 1)
	{
		control.SendMessage(words[0]);
	}
	else if (words[0] == "tilt")
	{
		Input.acceleration.x = float.Parse(words[1]);
	}
	else
	{
		// A line "name true" sets the public field called name to true by reflection.
		typeof(CarUserControl).GetField(words[0]).SetValue(control, bool.Parse(words[1]));
	}
	control.SendMessage("Update");
	Console.WriteLine(string.Join(" ", PlayerPrefs.GetFloat("race"), PlayerPrefs.GetFloat("steer"), PlayerPrefs.GetInt("wheeling"), control.race, control.steer));
}
