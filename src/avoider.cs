/*
 * Steers or brakes the parent MCar away from any overlapping collider except the terrain and names
 * starting "Chec".
 */
using UnityEngine;

public class avoider : MonoBehaviour {
	MCar car;

	// Use this for initialization
	void Start () {
	car = transform.parent.GetComponent<MCar>();
	}

	void OnTriggerStay( Collider other ) {
		if ( other.name != "Terrain" && !other.name.StartsWith("Chec") ) {
			Vector3 tarv = transform.parent.InverseTransformPoint( other.transform.position );
			car.abrake = -1.0f;

			// Near-centre objects cause harder braking; otherwise steer opposite, e.g. tarv.x 3
			// clamps to 1, asteer -1.
			if (tarv.x > -1 && tarv.x < 1) {
				car.abrake = -2.0f;
			} else {
				if (tarv.x > 1.0f) {
					tarv.x = 1.0f;
				} else if (tarv.x < -1.0f) {
					tarv.x = -1.0f;
				}

				car.asteer = -tarv.x;
			}
		}
	}

	void OnTriggerExit( Collider other ) {
		car.abrake = 0.0f;
		car.asteer = 0.0f;
	}
}
