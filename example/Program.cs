// The start: plays Unity's part. Arguments are levels; input lines are button calls.
using System;
using System.Reflection;
using MadLevelManager;

// "Menu" is registered first, as type Other, so the argument levels follow it in order.
MadLevel.configuration.Add (new MadLevel { name = "Menu", type = MadLevel.Type.Other });
foreach (string arg in args)
	MadLevel.configuration.Add (new MadLevel { name = arg });
MadLevel.currentLevelName = "Menu";
menuControl menu = new menuControl ();
// Start is non-public, so reflection needs NonPublic and Instance to find and call it.
typeof (menuControl).GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (menu, null);
string line;
while ((line = Console.ReadLine ()) != null) {
	// Splits into at most two parts, so "Load Level 2" gives method "Load" and one argument "Level
	// 2".
	string[] button = line.Split (' ', 2);
	// A line with no space passes null, calling the method without arguments.
	typeof (menuControl).GetMethod (button[0]).Invoke (menu, button.Length > 1 ? new object[] { button[1] } : null);
}
