/*
 * Lets the player pick a background track from a list of rows. Enabling the menu refreshes each
 * row, hides the unlock and buy buttons, and applies the saved choice. Clicking an available row
 * plays and saves it. Clicking an unavailable row previews it without saving and moves the unlock
 * button beside that row; clicking that button then requests a reward video keyed by the track ID.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicMenu : MonoBehaviour {

	public MusicOne[]  allPlates;
	public AudioSource audioMusic;
	public GameObject UnlockBT;
	public GameObject BuyBT;
	public  int SelectedPlate;
	public static MusicMenu instance;

	void OnEnable(){
		RefreshUI ();
		// Falls back to ID 0 when no choice has been saved yet.
		ChangeMusic (PlayerPrefs.GetInt ("musiccar" , 0));
		
	}
	public void RefreshUI()
	{
		foreach(MusicOne track in allPlates)
		{
			track.RefreshUI();
		}
		UnlockBT.SetActive (false);
		BuyBT.SetActive (false);
		
	}
	public void OnClickPlate(int i)
	{
		SelectedPlate = i;
		Config.MyGarage.audioClic.Play ();
		if (allPlates[i].isAvailable()) {
			UnlockBT.SetActive (false);
			BuyBT.SetActive (false);
			ChangeMusic(allPlates[SelectedPlate].ID);
			SaveMusic ();
		}

		else {
			UnlockBT.SetActive (true);
			BuyBT.SetActive (false);
			
			// Keeps each button's x and takes the track's y, so it sits beside the chosen row.
			Vector3 pos = UnlockBT.GetComponent<RectTransform>().position;
			pos.y = allPlates[i].GetComponent<RectTransform>().position.y;
			UnlockBT.GetComponent<RectTransform>().position = pos;
			pos = BuyBT.GetComponent<RectTransform>().position;
			pos.y = allPlates[i].GetComponent<RectTransform>().position.y;
			BuyBT.GetComponent<RectTransform>().position = pos;
			ChangeMusic(allPlates[SelectedPlate].ID);
		}
	}

	public void OnClickUnlockBT()
	{
		Config.MyGarage.audioClic.Play ();
		ADHelper.Instance.ShowRewardVideo ("iap-musiccar" + allPlates[SelectedPlate].ID);

	}
	
	private void SaveMusic()
	{
		PlayerPrefs.SetInt ("musiccar", allPlates[SelectedPlate].ID);
		PlayerPrefs.Save ();
	}
	private void ChangeMusic(int id)
	{
		// IDs outside 0 to 5 are clamped, so an ID of 9 loads music5. ID 1 stops playback instead
		// of loading a clip.
		id = Mathf.Clamp (id, 0, 5);
		if(id != 1)
		{
			audioMusic.clip = (AudioClip)Resources.Load("music/music" + id);
			audioMusic.Play();

		}else
			audioMusic.Stop();
	}
	void Awake ()
	{
		// The first instance to wake keeps the static reference, and later ones do not replace it.
		if (instance == null)
			instance = this;
	}

}
