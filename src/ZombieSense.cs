/*
 * Zombie behaviour driven by a trigger collider: the player entering it sets playerInSight and
 * plays the detect clip, then Update chases each frame and halts to attack within 2 units. Leaving
 * clears the flag and sends the agent to a random point.
 */
using UnityEngine;

public class ZombieSense : MonoBehaviour {

	GameObject player;
	public bool playerInSight;
	Animator anim;

	public AudioClip zombieDetect;
	public AudioClip zombieAttack;
	new AudioSource audio;

	NavMeshAgent nav;
	CharacterController cont;
	// Use this for initialization
	void Awake () {
		player = GameObject.FindGameObjectWithTag ("Player");
		nav = GetComponent<NavMeshAgent> ();
		anim = GetComponent<Animator> ();

		audio = GetComponent<AudioSource> ();
		cont = GetComponent<CharacterController> ();
	}
	void Start () {

	}
	void PlayAttackSound () {
		// Skipping while audio plays keeps the detect clip from being cut off and stops the attack
		// clip restarting every frame.
		if (audio.isPlaying == false) {
			audio.clip = zombieAttack;
			audio.Play();
		}
	}

	// Update is called once per frame
	void Update () {
		if (playerInSight) {
			nav.SetDestination (player.transform.position);
			if (Vector3.Distance (transform.position, player.transform.position) < 2f) {
				nav.Stop ();
				anim.SetBool ("IsShooting", true);
				PlayAttackSound ();
			} else {
				nav.Resume ();
				anim.SetBool ("IsShooting", false);
			}
		} else {
			nav.Resume ();
		}
	}
	void OnTriggerEnter (Collider other){
		if(other.gameObject == player){
			Debug.Log("I can smell you..");
			playerInSight = true;
			anim.SetFloat("Speed" , 1f);
			audio.clip = zombieDetect;
			audio.Play();

			}
		}
	void OnTriggerExit (Collider other){
		if (other.gameObject != player) {
			return;
		}
		playerInSight = false;
		nav.SetDestination(GetTarget());

	}
	Vector3 GetTarget () {
		// Integer Range excludes the maximum, so x and z fall in 0 to 299 with y fixed at 0.
		return new Vector3 (UnityEngine.Random.Range (0, 300), 0,  UnityEngine.Random.Range (0, 300));
	}
}
