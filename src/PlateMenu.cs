/*
 * Runs a plate-picking menu: enabling it refreshes every plate and hides both buttons; a click
 * previews the plate in the garage and saves its ID to PlayerPrefs only if it is available,
 * otherwise it shows the unlock button, which requests a reward video keyed by that plate's ID.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class PlateMenu : MonoBehaviour
{
	public PlateOne[] allPlates;
	public GameObject UnlockBT;
	public GameObject BuyBT;
	public int SelectedPlate;

	public static PlateMenu instance;

	void OnEnable ()
	{
		RefreshUI ();
	}

	public void RefreshUI ()
	{
		foreach (var plate in allPlates) {
			plate.RefreshUI ();
		}

		UnlockBT.SetActive (false);
		BuyBT.SetActive (false);
	}

	public void OnClickPlate (int i)
	{
		SelectedPlate = i;

		Config.MyGarage.audioClic.Play ();
		// Locked plates are still previewed but not saved, so the stored choice stays the last
		// available plate.
		if (allPlates [i].isAvailable ()) {
			UnlockBT.SetActive (false);
			BuyBT.SetActive (false);
			Config.MyGarage.ChangePlate (allPlates [SelectedPlate].ID);
			SavePlate ();
		} else {
			UnlockBT.SetActive (true);
			BuyBT.SetActive (false);

			Config.MyGarage.ChangePlate (allPlates [SelectedPlate].ID);
		}
	}


	public void OnClickUnlockBT ()
	{
		Config.MyGarage.audioClic.Play ();
		ADHelper.Instance.ShowRewardVideo ("iap-plate" + allPlates [SelectedPlate].ID);
	}


	void SavePlate ()
	{
		PlayerPrefs.SetInt ("plate", allPlates [SelectedPlate].ID);
		PlayerPrefs.Save ();
	}

	void Awake ()
	{
		// Only the first instance to wake becomes the shared instance; later ones leave it
		// unchanged.
		if (instance == null) {
			instance = this;
		}
	}
}
