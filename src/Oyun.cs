/*
 * Runs the game as a console program: Main builds the first scene through Baslat, prints the
 * screen, then reads one command per line until input ends or a script quits. Komut turns each
 * command into Input state, steps Engine.Frame the requested number of times, then releases all
 * input through Birak. Baslat gives the engine the scene list and Kur as its set-up callback, so
 * every scene load, including loads the scripts request, calls Kur to build and wire that scene's
 * objects. Ekran lists the live objects with their positions and texts.
 */
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

// The start: each scene's objects set up as the Inspector would have wired them, and the loop that
// reads typed input, one command a line, and prints the screen after each.
public static class Oyun {

	public static void Main () {
		Baslat ("o");
		Console.WriteLine (Ekran ());
		string satir;
		// ReadLine gives null at end of input, which ends the loop just as a quit from a script
		// does.
		while (!Engine.quit && (satir = Console.ReadLine ()) != null) {
			// Blank lines run no frame and print nothing; a command Komut rejects goes to the
			// error stream and the screen is not reprinted.
			if (satir.Trim () == "") continue;
			if (Komut (satir)) Console.WriteLine (Ekran ());
			else Console.Error.WriteLine ("Okunamadı: " + satir);
		}
	}

	public static void Baslat (string sahne) {
		Engine.Reset ();
		// LoadLevel by number picks from this array by position, so reordering it changes which
		// scene a number opens.
		Engine.levels = new[] { "o", "Emek", "harita", "secim", "secim2", "a", "b", "c", "d", "e", "f", "a2", "b2", "c2", "d2", "e2", "f2" };
		// Must be set before Load, which calls setUp with the scene name.
		Engine.setUp = Kur;
		Engine.Load (sahne);
	}

	// click X Y | up KEY | key KEY [N] | button NAME [N] | axis NAME VALUE [N] | wait N
	public static bool Komut (string satir) {
		// Key, button and axis input stays held for the optional count of frames (default 1), so
		// "key Return 3" holds Return for three frames; a click and a key release last one frame.
		string[] p = satir.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		int n = 1;
		// A missing argument, a bad number or an unknown key name throws here; the handler
		// releases any input already set and returns false without running a frame.
		try {
			switch (p[0]) {
			case "click":
				// Invariant culture makes "0.7" parse the same in every locale.
				Input.mousePosition = new Vector3 (Sayi (p[1]), Sayi (p[2]), 0);
				Input.mouseDown = true;
				break;
			case "up": Input.keysUp.Add (Enum.Parse<KeyCode> (p[1], true)); break;
			case "key": Input.keys.Add (Enum.Parse<KeyCode> (p[1], true)); n = Kare (p, 2); break;
			case "button": Input.buttons.Add (p[1]); n = Kare (p, 2); break;
			case "axis": Input.axes[p[1]] = Sayi (p[2]); n = Kare (p, 3); break;
			// At the engine's fixed 0.02 s per frame, "wait 50" is one second of game time; a
			// count of zero or less runs no frame.
			case "wait": n = int.Parse (p[1]); break;
			default: return false;
			}
		} catch (Exception) {
			Birak ();
			return false;
		}
		// Stops early once a frame sets quit.
		for (int i = 0; i < n && !Engine.quit; i++) {
			Engine.Frame ();
			// A click and a key release are cleared after the first frame, so only held input
			// lasts for the remaining frames.
			Input.mouseDown = false;
			Input.keysUp.Clear ();
		}
		// Nothing stays held into the next command.
		Birak ();
		return true;
	}

	static float Sayi (string s) { return float.Parse (s, CultureInfo.InvariantCulture); }
	/// <summary>
	/// Reads the optional frame count at index i; a non-number throws and is caught in Komut.
	/// </summary>
	static int Kare (string[] p, int i) { return p.Length > i ? int.Parse (p[i]) : 1; }

	static void Birak () {
		Input.mouseDown = false;
		Input.keys.Clear ();
		Input.keysUp.Clear ();
		Input.buttons.Clear ();
		Input.axes.Clear ();
	}

	public static string Ekran () {
		StringBuilder s = new StringBuilder ("== " + Application.loadedLevelName + "\n");
		foreach (GameObject g in Engine.live) {
			GUIText yazi = g.GetComponent<GUIText> ();
			// The text is added only for objects with a GUIText; positions print to one decimal,
			// e.g. "Gemi1 (-7.0, 0.0, 0.0)".
			s.Append (g.name + " " + g.transform.position + (yazi ? " " + yazi.text : "") + "\n");
		}
		return s.ToString ();
	}

	static GameObject Nesne (string ad, float x, float y) {
		GameObject g = new GameObject (ad);
		g.transform.position = new Vector3 (x, y, 0);
		return g;
	}

	static GUIText Yazi (string ad) { return Nesne (ad, 0, 0).AddComponent<GUIText> (); }

	/// <summary>
	/// A square box of side boy centred on the object; two boxes touch when their centres are
	/// closer than half their summed sizes on both axes, so a 0.2 bullet meets a 1 ship within 0.6.
	/// </summary>
	static GameObject Kutu (GameObject g, float boy, string etiket) {
		g.AddComponent<BoxCollider2D> ().size = new Vector2 (boy, boy);
		g.tag = etiket;
		return g;
	}

	/// <summary>
	/// Scene names without a case, "a" to "f" and "a2" to "f2", fall through to Savas.
	/// </summary>
	static void Kur (string sahne) {
		switch (sahne) {
		case "o":
			Nesne ("Main Camera", 0, 0).AddComponent<Camera> ();
			Nesne ("Menu", 0, 0).AddComponent<Menu1> ();
			// A prefab is not in the live scene, so its Mermi112 runs only on copies made from it.
			GameObject mermi = Engine.Prefab ("Mermi");
			mermi.AddComponent<Mermi112> ();
			Nesne ("Menuanim", -9, 0).AddComponent<Menuanim> ().bulletPrefab = mermi;
			GameObject muzik = Nesne ("Menumusic", 0, 0);
			muzik.AddComponent<AudioSource> ();
			muzik.AddComponent<Menumusic1> ();
			break;
		case "Emek":
			Nesne ("Main Camera", 0, 0).AddComponent<Camera> ();
			Nesne ("Emek", 0, 0).AddComponent<Emektarlar> ();
			break;
		case "harita":
			GameObject isaret = Nesne ("Secici", -4, 0);
			isaret.AddComponent<haritasechareket> ();
			haritasec harita = isaret.AddComponent<haritasec> ();
			harita.map1 = Nesne ("Harita1", -4, 0);
			harita.map2 = Nesne ("Harita2", 4, 0);
			break;
		case "secim":
		case "secim2":
			Nesne ("Main Camera", 0, 0).AddComponent<Camera> ();
			GameObject secici = Nesne ("Secici", -4, 0);
			secici.AddComponent<Secicihareket> ();
			// dynamic lets the same three field assignments reach either Secme or Secme2 by name,
			// resolved at run time; the cast gives both branches of the conditional one type.
			dynamic secme = sahne == "secim" ? secici.AddComponent<Secme> () : (Component)secici.AddComponent<Secme2> ();
			secme.gemi1 = Nesne ("Gemi1", -4, 0);
			secme.gemi2 = Nesne ("Gemi2", 0, 0);
			secme.gemi3 = Nesne ("Gemi3", 4, 0);
			GUIText yazi1 = Yazi ("Secildi1"), yazi2 = Yazi ("Secildi2");
			Secildi secildi = yazi1.gameObject.AddComponent<Secildi> ();
			secildi.birinci = yazi1;
			secildi.gemi = 1;
			Secildi2 secildi2 = yazi2.gameObject.AddComponent<Secildi2> ();
			secildi2.birinci = yazi2;
			secildi2.gemi = 2;
			// Only the "secim" scene gets the mouse-choice object.
			if (sahne == "secim") Nesne ("Fare", 0, 0).AddComponent<Secim> ();
			break;
		default:
			Savas ();
			break;
		}
	}

	// The battle scenes "a"-"f" and "a2"-"f2": the pair of ships and the map are art only.
	static void Savas () {
		Nesne ("Main Camera", 0, 0).AddComponent<Camera> ();
		GameObject kursun1 = Kutu (Engine.Prefab ("Kursun1"), 0.2f, "kursun1");
		kursun1.AddComponent<Mermi112> ();
		kursun1.AddComponent<Carpisma1> ();
		GameObject kursun2 = Kutu (Engine.Prefab ("Kursun2"), 0.2f, "kursun2");
		// Only the second bullet's speed is set, to -5; its copies start from the ship at x 7 and
		// move toward the one at x -7.
		kursun2.AddComponent<Mermi122> ().mermihizi = -5;
		kursun2.AddComponent<Carpisma2> ();

		GameObject gemi1 = Kutu (Nesne ("Gemi1", -7, 0), 1, "gemibir");
		gemi1.AddComponent<Kontrol11> ();
		Mermi11 atis1 = gemi1.AddComponent<Mermi11> ();
		atis1.bulletPrefab = kursun1;
		atis1.mermitext = Yazi ("Mermi1");
		atis1.audio1 = gemi1.AddComponent<AudioSource> ();
		// Only the first ship's reload time is set here; the second keeps its script's value.
		atis1.Reloading = 2.0f;
		gemi1.AddComponent<CanHasar1> ().Cansayac = Yazi ("Can1");

		GameObject gemi2 = Kutu (Nesne ("Gemi2", 7, 0), 1, "gemiiki");
		gemi2.AddComponent<Kontrol22> ();
		Mermi12 atis2 = gemi2.AddComponent<Mermi12> ();
		atis2.bulletPrefab = kursun2;
		atis2.mermitext = Yazi ("Mermi2");
		atis2.audio2 = gemi2.AddComponent<AudioSource> ();
		gemi2.AddComponent<CanHasar2> ().Cansayac = Yazi ("Can2");

		// The countdown holds both firing scripts so it can lock fire until it ends.
		AtesSerbest ates = Nesne ("AtesSerbest", 0, 0).AddComponent<AtesSerbest> ();
		ates.atıs1 = atis1;
		ates.atıs2 = atis2;
		ates.sayac = Yazi ("Sayac");

		Hakem hakem = Nesne ("Hakem", 0, 0).AddComponent<Hakem> ();
		hakem.gemi1 = gemi1;
		hakem.gemi2 = gemi2;
		hakem.kazang2 = Yazi ("Kazanan");
		hakem.menudon = Yazi ("Menudon");
		hakem.gecis = hakem.gameObject.AddComponent<Animator> ();

		Olumyeri yer = Nesne ("Olumyeri", 0, 0).AddComponent<Olumyeri> ();
		yer.gemi1 = gemi1;
		yer.gemi2 = gemi2;
		// The explosion is a prefab with a ParticleSystem, so it appears only when copied.
		yer.a = Engine.Prefab ("Patlama").AddComponent<ParticleSystem> ();
		yer.gameObject.AddComponent<AudioSource> ();
		GameObject ses1 = Nesne ("Olum", 0, 0), ses2 = Nesne ("Olum2", 0, 0);
		ses1.AddComponent<AudioSource> ();
		ses1.AddComponent<Olum> ().gemi1 = gemi1;
		ses2.AddComponent<AudioSource> ();
		ses2.AddComponent<Olum2> ().gemi2 = gemi2;
		Olumanim anim = Nesne ("Olumanim", 0, 0).AddComponent<Olumanim> ();
		anim.gemi1 = gemi1;
		anim.gemi2 = gemi2;
		Nesne ("Seskes", 0, 0).AddComponent<Seskes> ();
	}
}
