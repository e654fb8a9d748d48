/*
 * Shows only the tire at the given index and hides the rest; Awake applies the saved choice, and
 * SetNewTire saves only when asked.
 */
using UnityEngine;

public class Car : MonoBehaviour
{
	public GameObject[] tires;

	void Awake ()
	{
		ChangeModelTire (PlayerPrefs.GetInt ("tire"));
	}

	public void ChangeModelTire (int id)
	{
		for (int i = 0; i < tires.Length; i++) {
			tires [i].SetActive (i == id);
		}
	}

	public void SetNewTire (int id, bool save)
	{
		ChangeModelTire (id);
		if (save) {
			PlayerPrefs.SetInt ("tire", id);
			PlayerPrefs.Save ();
		}
	}
}
