/*
 * Caches the tagged player at start; Attack plays the attached audio, then turns the shooting
 * animation on or off by distance.
 */
using UnityEngine;

public class ZombeAttack : MonoBehaviour {
	public Transform player;
	// Use this for initialization
	void Start () {
		player = GameObject.FindGameObjectWithTag ("Player").transform;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Attack(){
		GetComponent<AudioSource>().Play ();
		// Exactly 2 units still counts as in reach.
		if (Vector3.Distance (transform.position, player.position) <= 2) {
			GetComponent<Animator> ().SetBool ("IsShooting", true);
			Debug.Log("Attacking");
		}
		else
		{
			GetComponent<Animator>().SetBool("IsShooting" , false);
		}
	}
}
