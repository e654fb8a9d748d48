/*
 * A row is free at ID 0, or once "iap-plate"+ID holds 1 (for example "iap-plate2"); otherwise its
 * lock icon shows.
 */
using UnityEngine;

public class PlateOne : MonoBehaviour
{
	public int ID;
	public GameObject lockIcon;

	public void RefreshUI ()
	{
		lockIcon.SetActive (!isAvailable ());
	}

	public bool isAvailable ()
	{
		return ID == 0 || PlayerPrefs.GetInt ("iap-plate" + ID) == 1;
	}
}
