/*
 * Checks what each script leaves in the Scene that the field initializer builds, already past
 * Start; xUnit makes a new instance per fact, yet the static ad count carries over between facts.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class SceneTests {
	Scene scene = new Scene ();

	[Fact]
	public void StrutStandsAtConnectFacingAwayFromChassis () {
		scene.Frame ();
		Transform strut = scene.strut.transform;
		Assert.Equal (scene.strut.Connect.position, strut.position);
		// With the car at the origin, both sides are (1, -0.5, 1.5).
		Assert.Equal (strut.position - scene.car.transform.position, strut.rotation.forward);
	}

	[Fact]
	public void CreditsRiseEachFrameAndReset () {
		Assert.StartsWith ("Design\n", scene.credits.GetComponent<TextMesh> ().text);
		scene.Frame ();
		// One frame of 0.02 seconds lifts the text from 0 by speed times that step.
		Assert.Equal (scene.credits.speed * Time.deltaTime, scene.credits.transform.position.y);
		scene.credits.Reset ();
		Assert.Equal (0, scene.credits.transform.position.y);
	}

	[Fact]
	public void JukeboxPlaysOneOfItsSongs () {
		AudioSource source = scene.jukebox.GetComponent<AudioSource> ();
		Assert.True (source.isPlaying);
		Assert.Contains (source.clip, scene.jukebox.songs);
	}

	[Fact]
	public void AvoiderBrakesAndSteersAwayUnlessIgnored () {
		scene.Sense ("Terrain", new Vector3 (3, 0, 4));
		scene.Sense ("Checkpoint", new Vector3 (3, 0, 4));
		Assert.Equal (0, scene.car.abrake);
		Collider rock = scene.Sense ("Rock", new Vector3 (3, 0, 4));
		Assert.Equal (-1, scene.car.abrake);
		Assert.Equal (-1, scene.car.asteer);
		// A nearer rock, sensed while the first is still held, takes the brake from -1 to -2.
		scene.Sense ("Rock", new Vector3 (0.5f, 0, 4));
		Assert.Equal (-2, scene.car.abrake);
		scene.avoider.SendMessage ("OnTriggerExit", rock);
		Assert.Equal (0, scene.car.abrake);
		Assert.Equal (0, scene.car.asteer);
	}

	[Fact]
	public void AdWaitsFirstAdTimeThenTheInterval () {
		UnityAdManager ads = scene.ads;
		int shown = Advertisement.shown;
		ads.SetStartTime (DateTime.Now);
		ads.MainMenuAdZoneStarted ();
		Assert.Equal (shown, Advertisement.shown);
		// Backdating the start by firstAdTime minutes lets the first call show an ad; the
		// immediate second call is held back, so the count rises by one.
		ads.SetStartTime (DateTime.Now.AddMinutes (-ads.firstAdTime));
		ads.MainMenuAdZoneStarted ();
		ads.MainMenuAdZoneStarted ();
		Assert.Equal (shown + 1, Advertisement.shown);
	}
}
