// Does Unity's part: builds the scene and sends the scripts their messages.
using UnityEngine;

public static class Scene {
	public static void Main (string[] args) {
		GameObject player = new GameObject { tag = "Player" };
		Collider collider = player.AddComponent<CharacterController> ();
		GameObject zombie = new GameObject ();
		zombie.AddComponent<NavMeshAgent> ();
		zombie.AddComponent<Animator> ();
		AudioSource audio = zombie.AddComponent<AudioSource> ();
		zombie.AddComponent<ZombieSense> ();
		zombie.AddComponent<ZombeAttack> ();
		GameObject ads = new GameObject ();
		ads.AddComponent<admobintersialload> ().admobload = ads.AddComponent<Admobad> ();
		// Every object gets Awake before any object gets Start, matching the order Unity uses.
		zombie.SendMessage ("Awake");
		ads.SendMessage ("Awake");
		zombie.SendMessage ("Start");
		ads.SendMessage ("Start");
		// A number moves the player to that x and runs one zombie Update; any other argument is
		// sent as a message carrying the player's collider, so "OnTriggerEnter" reaches any zombie
		// script method of that name.
		foreach (string arg in args) {
			if (float.TryParse (arg, out float x)) {
				player.transform.position = new Vector3 (x, 0, 0);
				zombie.SendMessage ("Update");
				// Marks the sound as finished after each frame, since the stub never clears this
				// flag by itself.
				audio.isPlaying = false;
			} else {
				zombie.SendMessage (arg, collider);
			}
		}
	}
}
