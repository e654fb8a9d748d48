// Plays Unity's part in place of the scene file that isn't written.
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Main finds these fields by name through reflection, so the command-line words must be
	/// exactly music, plate or tire.
	/// </summary>
	public static MusicMenu music;
	public static PlateMenu plate;
	public static TireMenu tire;

	public static void Load ()
	{
		var garage = New<Garage> ();
		garage.audioClic = new AudioSource ();
		garage.plates = new[] { new GameObject (), new GameObject (), new GameObject () };
		garage.currentCar = New<Car> ();
		garage.currentCar.tires = new[] { new GameObject (), new GameObject (), new GameObject () };
		music = New<MusicMenu> ();
		music.audioMusic = new AudioSource ();
		music.allPlates = Rows<MusicOne> (6);
		plate = New<PlateMenu> ();
		plate.allPlates = Rows<PlateOne> (3);
		tire = New<TireMenu> ();
		tire.allTires = Rows<TireOne> (3);
		foreach (dynamic menu in new Component[] { music, plate, tire }) {
			menu.UnlockBT = new GameObject ();
			menu.BuyBT = new GameObject ();
		}
		// The car wakes before the garage, and the garage wakes before the menus, so
		// Config.MyGarage is already set when any menu wakes.
		foreach (var part in new Component[] { garage.currentCar, garage, music, plate, tire })
			part.gameObject.SetActive (true);
	}

	static T New<T> () where T : Component, new () => new GameObject ().AddComponent<T> ();

	/// <summary>
	/// Row i gets ID i and sits at y = -50·i, so row 3 is at -150.
	/// </summary>
	static T[] Rows<T> (int count) where T : Component, new ()
	{
		var rows = new T[count];
		for (int i = 0; i < count; i++) {
			dynamic row = rows [i] = New<T> ();
			row.ID = i;
			row.lockIcon = new GameObject ();
			// This works because position is a field: its y can be set in place, whereas on a
			// struct property this line would not compile.
			rows [i].GetComponent<RectTransform> ().position.y = -50 * i;
		}
		return rows;
	}

	static string Unlock (GameObject button) => button.activeSelf ? "at " + button.GetComponent<RectTransform> ().position.y : "hidden";

	public static void Main (string[] args)
	{
		Load ();
		// Arguments come in pairs, a menu name followed by unlock or a row index; an unpaired last
		// argument is skipped.
		for (int i = 0; i + 1 < args.Length; i += 2) {
			dynamic menu = typeof (Program).GetField (args [i]).GetValue (null);
			if (args [i + 1] == "unlock")
				menu.OnClickUnlockBT ();
			else if (args [i] == "tire")
				tire.OnClickTire (int.Parse (args [i + 1]));
			else
				menu.OnClickPlate (int.Parse (args [i + 1]));
		}
		var sound = music.audioMusic;
		Console.WriteLine ($"music: {(sound.isPlaying ? sound.clip.name : "stopped")}, unlock {Unlock (music.UnlockBT)}");
		// FindIndex gives -1 when no plate is shown.
		Console.WriteLine ($"plate: {Array.FindIndex (Config.MyGarage.plates, p => p.activeSelf)}, unlock {Unlock (plate.UnlockBT)}");
		Console.WriteLine ($"tire: {Array.FindIndex (Config.MyGarage.currentCar.tires, t => t.activeSelf)}, unlock {Unlock (tire.UnlockBT)}");
	}
}
