/*
 * Runs the whole scene with the given arguments, captures everything the stubs write to the
 * console, and compares that text, with each line break turned into a slash, against the expected
 * sequence.
 */
using System.IO;
using Xunit;

public class SceneTests {
	static string Log (params string[] args) {
		StringWriter log = new StringWriter ();
		System.Console.SetOut (log);
		Scene.Main (args);
		return log.ToString ().Replace ("\n", "/");
	}

	[Fact]
	public void LoadRequestsBothAds () {
		Assert.Equal ("interstitial requested/banner requested/", Log ());
	}

	[Fact]
	public void ZombieChasesAndAttacks () {
		Assert.EndsWith ("/I can smell you../Speed 1/playing/heading to <1, 0, 0>/stopped/IsShooting True/heading to <9, 0, 0>/resumed/IsShooting False/heading to <1, 0, 0>/stopped/IsShooting True/playing/", Log ("OnTriggerEnter", "1", "9", "1"));
	}

	[Fact]
	public void AttackShootsOnlyWithinTwoUnits () {
		Assert.EndsWith ("/playing/IsShooting True/Attacking/resumed/playing/IsShooting False/", Log ("Attack", "3", "Attack"));
	}

	[Fact]
	public void ZombieWandersOffWhenPlayerLeaves () {
		// The pattern accepts any whole numbers for the x and z of the wander target, so the test
		// does not depend on where it lands.
		Assert.Matches (@"/heading to <\d+, 0, \d+>/resumed/$", Log ("OnTriggerEnter", "OnTriggerExit", "9"));
	}
}
