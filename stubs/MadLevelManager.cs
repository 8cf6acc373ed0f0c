// Small working replacement of the Mad Level Manager asset: levels and progress in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MadLevelManager {
	public class MadLevel {
		public enum Type { Level, Other }
		public static List<MadLevel> configuration = new List<MadLevel> ();
		public static string currentLevelName, currentGroupName;
		public string name, group;
		public Type type;

		/// <summary>
		/// In this stub, loading only records the level's name and group and prints a line; Mad
		/// Level Manager itself loads the level's scene.
		/// </summary>
		public static void LoadLevelByName (string levelName) {
			MadLevel level = configuration.Find (l => l.name == levelName);
			if (level == null) {
				Console.WriteLine ("No level " + levelName);
				return;
			}
			currentLevelName = level.name;
			currentGroupName = level.group;
			Console.WriteLine ("Loaded " + levelName);
		}

		public static void ReloadCurrent () { LoadLevelByName (currentLevelName); }
	}

	// Progress that is on, as "level property": "A star_1", "A unlocked".
	public static class MadLevelProfile {
		public static HashSet<string> enabled = new HashSet<string> ();
		public static void Reset () { enabled.Clear (); Console.WriteLine ("Progress reset"); }
	}

	public class MadLevelQuery {
		IEnumerable<MadLevel> levels = MadLevel.configuration;
		string[] properties = {};

		public MadLevelQuery ForGroup (string[] groups) { levels = levels.Where (l => groups.Contains (l.group)); return this; }
		public MadLevelQuery OfLevelType (MadLevel.Type type) { levels = levels.Where (l => l.type == type); return this; }
		public MadLevelQuery SelectProperty (string[] names) { properties = names; return this; }
		public int CountLevels () { return levels.Count (); }
		public int CountUnlocked () { return levels.Count (l => MadLevelProfile.enabled.Contains (l.name + " unlocked")); }
		public int CountProperties () { return CountLevels () * properties.Length; }
		public int CountEnabled () { return levels.Sum (l => properties.Count (p => MadLevelProfile.enabled.Contains (l.name + " " + p))); }
	}
}
