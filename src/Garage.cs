/*
 * On wake, registers itself in Config.MyGarage and shows only the saved plate, which is index 0
 * when none is saved.
 */
using UnityEngine;

public class Garage : MonoBehaviour
{
	public AudioSource audioClic;
	public Car currentCar;
	public GameObject[] plates;

	void Awake ()
	{
		Config.MyGarage = this;
		ChangePlate (PlayerPrefs.GetInt ("plate"));
	}

	public void ChangePlate (int id)
	{
		for (int i = 0; i < plates.Length; i++) {
			plates [i].SetActive (i == id);
		}
	}
}
