using UnityEngine;

/// <summary>
/// Empty behaviour: Start and Update do nothing when it is attached.
/// </summary>
public class script : MonoBehaviour {

	// Use this for initialization
	void Start () {
		}
	// Update is called once per frame
	void Update () {
	}
}
