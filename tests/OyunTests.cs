/*
 * Drives the game end to end through Oyun.Baslat and Oyun.Komut, then reads back the scene name,
 * texts, positions and object counts from the engine's live list. The error stream is captured so
 * that one test can find a logged position. The constructor resets static health values and the
 * selection counter, because these outlive scenes and tests alike. Parallel runs are off because
 * the engine and Input are static state that all tests share.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test plays through the start's scene set-ups with typed commands, as a player would.
public class OyunTests {
	/// <summary>
	/// Receives Debug.Log output and the script errors the engine logs during frames.
	/// </summary>
	readonly StringWriter hata = new StringWriter ();

	public OyunTests () {
		// xUnit makes a new instance for each test, so these resets run before every test.
		Console.SetError (hata);
		CanHasar1.can = 100;
		CanHasar2.can = 100;
		Secme.sayac = 0;
	}

	/// <summary>
	/// A null scene keeps playing the current game; a rejected command fails the test with that
	/// command as the message.
	/// </summary>
	static void Oyna (string sahne, params string[] komutlar) {
		if (sahne != null) Oyun.Baslat (sahne);
		foreach (string k in komutlar) Assert.True (Oyun.Komut (k), k);
	}

	static string Sahne { get { return Application.loadedLevelName; } }
	/// <summary>
	/// Throws if the object is gone, so the tests check removed ships with Assert.Null on Find.
	/// </summary>
	static string Yazi (string ad) { return GameObject.Find (ad).GetComponent<GUIText> ().text; }
	static Vector3 Yer (string ad) { return GameObject.Find (ad).transform.position; }
	/// <summary>
	/// Copies are named after their original plus "(Clone)", which is what these counts match.
	/// </summary>
	static int Kac (string ad) { return Engine.live.Count (g => g.name == ad); }

	// The menu and the credits.
	[Fact]
	public void Menu_PlayResetsHealthAndOpensMapChoice () {
		CanHasar1.can = 0;
		CanHasar2.can = 40;
		Secme.sayac = 2;
		// Screen coordinates equal world units, so the click lands at world (0, 2).
		Oyna ("o", "click 0 2");
		Assert.Equal ("harita", Sahne);
		Assert.Equal (100, CanHasar1.can);
		Assert.Equal (100, CanHasar2.can);
		Assert.Equal (0, Secme.sayac);
	}

	[Fact]
	public void Menu_ClickBesideDoesNothing_CreditsAndQuit () {
		// Clicks off the buttons change nothing; (0, -0.5) opens the credits and (0, -3) quits.
		Oyna ("o", "click 2 2", "click 0 0.7", "click 0 -1.7");
		Assert.Equal ("o", Sahne);
		Assert.False (Engine.quit);
		Oyna (null, "click 0 -0.5");
		Assert.Equal ("Emek", Sahne);
		Oyna ("o", "click 0 -3");
		Assert.True (Engine.quit);
	}

	[Fact]
	public void Credits_BackReturnsToMenu () {
		Oyna ("Emek", "click 0 0");
		Assert.Equal ("Emek", Sahne);
		Oyna (null, "click 0 -2");
		Assert.Equal ("o", Sahne);
	}

	// One music object over scene loads, removed in battle.
	[Fact]
	public void MenuMusic_OneCopyLivesOnAndBattleRemovesIt () {
		Oyna ("o");
		GameObject muzik = GameObject.Find ("Menumusic");
		Oyna (null, "click 0 -0.5", "click 0 -2");
		Assert.Equal ("o", Sahne);
		Assert.Equal (1, Kac ("Menumusic"));
		Assert.Same (muzik, GameObject.Find ("Menumusic"));
		// Return picks the first map, opening "secim"; Return, D and Return then pick ships 1 and
		// 2, which opens "a".
		Oyna (null, "click 0 2", "key Return", "key Return", "up D", "key Return");
		Assert.Equal ("a", Sahne);
		Oyna (null, "wait 1");
		Assert.Equal (0, Kac ("Menumusic"));
	}

	// The menu's bullet every 5 s.
	[Fact]
	public void MenuDecoration_SendsABulletEveryFiveSeconds () {
		// After "wait 240" the total is 241 frames, 4.82 s, still under five seconds, so there is
		// one bullet, about 24 units along from x -9; fifteen frames more pass 5 s and bring a
		// second.
		Oyna ("o", "wait 1");
		Assert.Equal (1, Kac ("Mermi(Clone)"));
		Oyna (null, "wait 240");
		Assert.Equal (1, Kac ("Mermi(Clone)"));
		Assert.Equal (15, Yer ("Mermi(Clone)").x, 1);
		Oyna (null, "wait 15");
		Assert.Equal (2, Kac ("Mermi(Clone)"));
	}

	// The map choice.
	[Fact]
	public void MapChoice_DThenReturnOpensSecondMap () {
		Oyna ("harita", "up D");
		Assert.Equal (4, Yer ("Secici").x);
		Oyna (null, "key Return");
		Assert.Equal ("secim2", Sahne);
	}

	[Fact]
	public void MapMarker_StaysOnTheMaps_ReturnOnFirstOpensSecim () {
		// A on the left map and D on the right leave the marker in place.
		Oyna ("harita", "up A");
		Assert.Equal (-4, Yer ("Secici").x);
		Oyna (null, "up D", "up D");
		Assert.Equal (4, Yer ("Secici").x);
		Oyna (null, "up A", "key Return");
		Assert.Equal ("secim", Sahne);
	}

	// The ship choice by keys.
	[Fact]
	public void ShipChoiceByKeys_TextsAndSecondMarkOpensBattle () {
		// One frame lets Start write the waiting texts.
		Oyna ("secim2", "wait 1");
		Assert.Equal ("Gemi 1: Bekleniyor...", Yazi ("Secildi1"));
		Oyna (null, "key Return");
		Assert.Equal ("Gemi 1: Seçildi.", Yazi ("Secildi1"));
		Assert.Equal ("Gemi 2: Bekleniyor...", Yazi ("Secildi2"));
		// References are kept because loading "a2" destroys these objects, after which Find gives
		// null.
		GUIText birinci = GameObject.Find ("Secildi1").GetComponent<GUIText> ();
		GUIText ikinci = GameObject.Find ("Secildi2").GetComponent<GUIText> ();
		Oyna (null, "up D", "key Return");
		Assert.Equal ("Gemi 1: Seçildi.", birinci.text);
		Assert.Equal ("Gemi 2: Seçildi.", ikinci.text);
		Assert.Equal ("a2", Sahne);
	}

	[Fact]
	public void ShipMarker_WrapsRound () {
		// A from the first ship at x -4 wraps to the third at 4.
		Oyna ("secim", "up A");
		Assert.Equal (4, Yer ("Secici").x);
		Oyna (null, "up D");
		Assert.Equal (-4, Yer ("Secici").x);
	}

	[Theory]
	[InlineData ("key Return;up D;key Return", "a")]
	[InlineData ("up D;key Return;up A;key Return", "c")]
	[InlineData ("up D;key Return;up D;key Return", "d")]
	public void ShipPairs_OpenTheirScene (string komutlar, string sahne) {
		Oyna ("secim", komutlar.Split (';'));
		Assert.Equal (sahne, Sahne);
	}

	// The ship choice by mouse.
	[Theory]
	[InlineData ("-4 0", "0 0", "a")]
	[InlineData ("0 0", "-4 0", "c")]
	[InlineData ("4 0", "0 0", "f")]
	public void ShipChoiceByMouse_TwoClicksOpenThePair (string ilk, string ikinci, string sahne) {
		// Clicks land on the ships' x positions, -4, 0 and 4; the extra frame comes before the
		// scene is checked.
		Oyna ("secim", "click " + ilk);
		Assert.Equal ("secim", Sahne);
		Oyna (null, "click " + ikinci, "wait 1");
		Assert.Equal (sahne, Sahne);
	}

	// The countdown and the fire lock.
	[Fact]
	public void Countdown_LocksFireUntilItEnds () {
		// Fire held during the countdown shoots nothing; fire opens only after about 156 frames,
		// hence the "wait 155" before shooting in later tests.
		Oyna ("a", "button v 1");
		Assert.Equal ("3", Yazi ("Sayac"));
		Assert.Equal (0, Kac ("Kursun1(Clone)"));
		Oyna (null, "wait 30");
		Assert.Equal ("2", Yazi ("Sayac"));
		Oyna (null, "wait 50");
		Assert.Equal ("1", Yazi ("Sayac"));
		Oyna (null, "button v 70");
		Assert.Equal (0, Kac ("Kursun1(Clone)"));
		Oyna (null, "wait 5");
		Assert.Equal ("Ates Serbest..", Yazi ("Sayac"));
		Oyna (null, "button v 1");
		Assert.Equal (1, Kac ("Kursun1(Clone)"));
		Oyna (null, "wait 50");
		Assert.Equal ("", Yazi ("Sayac"));
	}

	// The ships' moves.
	[Fact]
	public void Ships_MoveOnTheirOwnAxes () {
		// Vertical moves only Gemi1 and Vertical1 only Gemi2; ten frames at full axis move a ship
		// one unit.
		Oyna ("a", "axis Vertical 1 10");
		Assert.Equal (1, Yer ("Gemi1").y, 3);
		Oyna (null, "axis Vertical1 -1 10");
		Assert.Equal (-1, Yer ("Gemi2").y, 3);
		Assert.Equal (1, Yer ("Gemi1").y, 3);
	}

	// Firing and ammo.
	[Fact]
	public void Firing_ShowsAmmoAndBulletsFlyAtTheOtherShip () {
		// Gemi1 fires with v and Gemi2 with m; each starts with seven rounds.
		Oyna ("a", "wait 155", "button v 1", "button m 1", "wait 20");
		Assert.Equal ("Mermi:6", Yazi ("Mermi1"));
		Assert.Equal ("Mermi:6", Yazi ("Mermi2"));
		Assert.True (Yer ("Kursun1(Clone)").x > -6);
		Assert.True (Yer ("Kursun2(Clone)").x < 6);
	}

	[Theory]
	[InlineData ("v 50", "Kursun1(Clone)", "Mermi1")]
	[InlineData ("m 100", "Kursun2(Clone)", "Mermi2")]
	public void EmptyMagazine_ShowsReloadingThenRefillsEachTime (string ates, string kursun, string yazi) {
		// Holding fire shoots only the seven in the magazine, and the refill comes between 40 and
		// 110 frames later.
		Oyna ("a", "wait 155", "button " + ates);
		Assert.Equal (7, Kac (kursun));
		Assert.Equal ("Mermi Yükleniyor...", Yazi (yazi));
		Oyna (null, "wait 40");
		Assert.Equal ("Mermi Yükleniyor...", Yazi (yazi));
		Oyna (null, "wait 70");
		Assert.Equal ("Mermi:7", Yazi (yazi));
		Oyna (null, "button " + ates, "wait 40");
		Assert.Equal ("Mermi Yükleniyor...", Yazi (yazi));
		Oyna (null, "wait 100");
		Assert.Equal ("Mermi:7", Yazi (yazi));
	}

	// Bullets that meet.
	[Fact]
	public void BulletsThatMeet_RemoveEachOther () {
		// The two bullets meet between the ships and remove each other, so neither ship loses
		// health.
		Oyna ("a", "wait 155", "button v 1", "button m 1", "wait 80");
		Assert.Equal (0, Kac ("Kursun1(Clone)") + Kac ("Kursun2(Clone)"));
		Assert.Equal ("Can:100", Yazi ("Can1"));
		Assert.Equal ("Can:100", Yazi ("Can2"));
	}

	// Hits and health.
	[Fact]
	public void Hits_CostTwentyAndTheShipGoesAtZero () {
		// One hit takes 20 of 100; the remaining 80 takes four more, after which the ship is
		// removed.
		Oyna ("a", "wait 155", "button v 1", "wait 140");
		Assert.Equal ("Can:80", Yazi ("Can2"));
		Oyna (null, "button v 25", "wait 140");
		Assert.Equal ("Öldü...", Yazi ("Can2"));
		Assert.Null (GameObject.Find ("Gemi2"));
		Assert.Equal ("Can:100", Yazi ("Can1"));
	}

	// The referee.
	[Fact]
	public void Referee_NamesShipTwoAndPReturnsToMenu () {
		Oyna ("a", "wait 155", "button m 65", "wait 140");
		Assert.Null (GameObject.Find ("Gemi1"));
		Assert.Equal ("GEMİ 2 Kazandı...", Yazi ("Kazanan"));
		Oyna (null, "key P");
		Assert.Equal ("o", Sahne);
	}

	// The death effects.
	[Fact]
	public void Death_ExplosionOnceAtTheLastPlace () {
		// Four frames at full axis lift Gemi2 to y 0.4, the place that is logged and later used
		// for the explosion.
		Oyna ("a", "axis Vertical1 1 4", "wait 155");
		Assert.Contains ("(7.0, 0.4, 0.0)", hata.ToString ());
		Assert.True (GameObject.Find ("Olum2").GetComponent<AudioSource> ().isPlaying);
		Oyna (null, "button v 30", "wait 140", "wait 50");
		Assert.Equal (1, Kac ("Patlama(Clone)"));
		Assert.True (GameObject.Find ("Olumyeri").GetComponent<AudioSource> ().isPlaying);
		Assert.Equal ("(7.0, 0.4, 0.0)", Yer ("Patlama(Clone)").ToString ());
		Assert.Equal ("GEMİ 1 Kazandı...", Yazi ("Kazanan"));
		Oyna (null, "key P", "wait 80");
		Assert.Equal ("o", Sahne);
	}
}
