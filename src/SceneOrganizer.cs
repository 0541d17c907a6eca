using UnityEngine;

public class SceneOrganizer : MonoBehaviour {
	// The terrain look last applied: 0 the first, 1 the second.
	public static int x;
}
