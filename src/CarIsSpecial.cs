using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Carries no logic of its own.
/// </summary>
public class CarIsSpecial : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
}
