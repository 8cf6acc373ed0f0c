// Stand-in for the Unity engine: only what menuControl uses.
namespace UnityEngine {
	public class MonoBehaviour {}
	public static class Time { public static float timeScale = 1; }
}

// Placeholder, only so that menuControl's `using UnityEngine.UI;` resolves.
namespace UnityEngine.UI {
	class Placeholder {}
}
