// Stands in for the AdMob ads: it logs each request and shows none.
using UnityEngine;

public class Admobad : MonoBehaviour {
	public void RequestInterstitial () {
		Debug.Log ("interstitial requested");
	}
	public void RequestBanner () {
		Debug.Log ("banner requested");
	}
}
