/*
 * Pushes colliders' rigidbodies staying inside this trigger along the hidden wind indicator's
 * forward direction, scaled by windPower.
 */
using UnityEngine;

public class zone : MonoBehaviour {
	public GameObject windIndicator;
	public float windPower;
	
	public void Start () {
		windIndicator.GetComponent<Renderer>().enabled = false;
	}
	
	public void OnTriggerStay (Collider col) {
		Vector3 direction = windIndicator.transform.forward;
		col.GetComponent<Rigidbody>().AddForce (direction * windPower, ForceMode.Force);
	}
}
