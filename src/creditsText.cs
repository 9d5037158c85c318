/*
 * Sets the attached TextMesh to a fixed credits text and scrolls it upward; Reset puts it back at
 * its starting position.
 */
using UnityEngine;

public class creditsText : MonoBehaviour {

	float startX;
	float startY;
	float startZ;
	public float speed = 5;

	// Use this for initialization
	void Start () {
		// The starting position is saved so Reset can restore it.
		startX = transform.position.x;
		startY = transform.position.y;
		startZ = transform.position.z;
		transform.GetComponent<TextMesh> ().text = "Design\nProgramming - Jordan Reyes\nAnd art\n\nSound effects obtained from\n            http://www.freesfx.co.uk\n\nMusic\nBig Rock - Kevin MacLeod\n            (incompetech.com)\nGearhead - Kevin MacLeod\n            (incompetech.com)\nSumMon the Rawk\n            - Kevin MacLeod\n            (incompetech.com)";
	}
	
	// Update is called once per frame
	void Update () {
		// Multiplying by deltaTime makes speed units per second at any frame rate.
		transform.Translate(new Vector3(0, speed * Time.deltaTime, 0));
	}

	public void Reset () {
		transform.position = new Vector3 (startX, startY, startZ);
	}
}
