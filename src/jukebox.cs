/*
 * Plays a randomly chosen song on the attached AudioSource.
 */
using UnityEngine;

public class jukebox : MonoBehaviour {
	AudioSource audioSource;
	public AudioClip[] songs = new AudioClip[3];

	// Use this for initialization
	void Start () {
		// The integer Range excludes its upper bound, so index is 0, 1 or 2.
		int index = Random.Range(0, 3);
		Debug.Log ("Picked song " + index);
		audioSource = GetComponent<AudioSource>();
		audioSource.clip = songs[index];
		audioSource.Play();
	}
}
