/*
 * Tire-selection menu: clicking a tire applies it to the current car if available, or else
 * previews its model and shows the unlock button beside that entry. Unlocking requests a reward
 * video for the selected tire. Awake keeps the first instance as the static one.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class TireMenu : MonoBehaviour
{
	public TireOne[] allTires;
	public GameObject UnlockBT;
	public GameObject BuyBT;
	public int SelectedTire;

	public static TireMenu instance;

	void OnEnable ()
	{
		RefreshUI ();
	}

	public void RefreshUI ()
	{
		foreach (var tire in allTires) {
			tire.RefreshUI ();
		}

		UnlockBT.SetActive (false);
		BuyBT.SetActive (false);
	}

	public void OnClickTire (int i)
	{
		// Stored so the unlock button later knows which tire to request.
		SelectedTire = i;

		Config.MyGarage.audioClic.Play ();
		if (allTires [i].isAvailable ()) {
			UnlockBT.SetActive (false);
			BuyBT.SetActive (false);
			Config.MyGarage.currentCar.SetNewTire (allTires [SelectedTire].ID, true);
		} else {
			UnlockBT.SetActive (true);
			BuyBT.SetActive (false);

			// Only y is copied, so the buttons keep their horizontal place but line up with the
			// clicked entry.
			var v = UnlockBT.GetComponent<RectTransform> ().position;
			v.y = allTires [i].GetComponent<RectTransform> ().position.y;
			UnlockBT.GetComponent<RectTransform> ().position = v;

			v = BuyBT.GetComponent<RectTransform> ().position;
			v.y = allTires [i].GetComponent<RectTransform> ().position.y;
			BuyBT.GetComponent<RectTransform> ().position = v;



			Config.MyGarage.currentCar.ChangeModelTire (allTires [i].ID);
		}
	}


	public void OnClickUnlockBT ()
	{
		Config.MyGarage.audioClic.Play ();
		ADHelper.Instance.ShowRewardVideo ("iap-tire" + allTires [SelectedTire].ID);
	}

	void Awake ()
	{
		if (instance == null) {
			instance = this;
		}
	}
}
