/*
 * Each physics step, moves this object onto Connect and turns it to face away from Chassis.
 */
using UnityEngine;

public class Strut : MonoBehaviour {
	public Transform Connect;
	public Transform Chassis;
	float x;
	float z;
	float heightDif;
	float height = 0.2f;
	float rot;

	// Use this for initialization
	void Start () {
		x = transform.localPosition.z;
		z = transform.localPosition.z;
	}
	
	void FixedUpdate () {
		transform.position = Connect.position;
		
		// The vector from Chassis to this object becomes the forward axis.
		transform.rotation = Quaternion.LookRotation(transform.position - Chassis.position);
	}
}
