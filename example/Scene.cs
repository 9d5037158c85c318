/*
 * Builds one car scene, each script on its own GameObject, with the sensor parented to the car and
 * the strut joined between the car and a wheel point, then drives it by message name. The
 * constructor sends Start once, Frame sends FixedUpdate and then Update to the scripts in array
 * order, and Sense hands the sensor a new collider through OnTriggerStay. Main runs three frames,
 * one sensed rock and one ad request, then logs what the scripts left behind.
 */
using UnityEngine;

// The start: builds one scene from the real scripts and does the engine's part, running its frames.
public class Scene {
	public MCar car;
	public avoider avoider;
	public Strut strut;
	public creditsText credits;
	public jukebox jukebox;
	public UnityAdManager ads;
	MonoBehaviour[] scripts;

	public Scene () {
		car = new GameObject ("Car").AddComponent<MCar> ();
		avoider = new GameObject ("Sensor").AddComponent<avoider> ();
		avoider.transform.parent = car.transform;
		strut = new GameObject ("Strut").AddComponent<Strut> ();
		strut.Chassis = car.transform;
		strut.Connect = new GameObject ("Wheel").transform;
		strut.Connect.position = new Vector3 (1, -0.5f, 1.5f);
		credits = new GameObject ("Credits").AddComponent<creditsText> ();
		// The TextMesh and AudioSource are added before Start is sent, since the tests read the
		// text and clip that Start leaves on these components.
		credits.gameObject.AddComponent<TextMesh> ();
		jukebox = new GameObject ("Jukebox").AddComponent<jukebox> ();
		jukebox.gameObject.AddComponent<AudioSource> ();
		jukebox.songs = new AudioClip[] { new AudioClip { name = "Big Rock" }, new AudioClip { name = "Gearhead" }, new AudioClip { name = "SumMon the Rawk" } };
		ads = new GameObject ("UnityAdManager").AddComponent<UnityAdManager> ();
		scripts = new MonoBehaviour[] { car, avoider, strut, credits, jukebox, ads };
		Send ("Start");
	}

	void Send (string message) {
		foreach (MonoBehaviour script in scripts) {
			script.SendMessage (message);
		}
	}

	public void Frame () {
		Send ("FixedUpdate");
		Send ("Update");
	}

	public Collider Sense (string name, Vector3 position) {
		Collider other = new GameObject (name).AddComponent<Collider> ();
		other.transform.position = position;
		// The collider is returned so a caller can later send OnTriggerExit for the same object.
		avoider.SendMessage ("OnTriggerStay", other);
		return other;
	}

	static void Main () {
		Scene scene = new Scene ();
		for (int i = 0; i < 3; i++) {
			scene.Frame ();
		}
		scene.Sense ("Rock", new Vector3 (2, 0, 5));
		scene.ads.MainMenuAdZoneStarted ();
		Debug.Log ("Avoider: brake " + scene.car.abrake + ", steer " + scene.car.asteer);
		Debug.Log ("Strut at " + scene.strut.transform.position + ", facing " + scene.strut.transform.rotation.forward);
		Debug.Log ("Credits at height " + scene.credits.transform.position.y + ":\n" + scene.credits.GetComponent<TextMesh> ().text);
		Debug.Log ("Jukebox plays " + scene.jukebox.GetComponent<AudioSource> ().clip.name);
	}
}
