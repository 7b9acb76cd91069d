/*
 * Awake asks the assigned Admobad to load an interstitial and a banner ad.
 */
using UnityEngine;

public class admobintersialload : MonoBehaviour {
	public Admobad admobload;
	// Use this for initialization
	void Awake () {
	admobload.RequestInterstitial();
		admobload.RequestBanner();
	}
	
	void Start () {
		
	}
	void Update () {
	}
}
