/*
 * Holds only the brake and steer values that avoider writes.
 */
using UnityEngine;

public class MCar : MonoBehaviour {
	public float abrake;
	public float asteer;
}
