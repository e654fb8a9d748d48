/*
 * A row is free at ID 0, or once "iap-tire"+ID holds 1 (for example "iap-tire2"); otherwise its
 * lock icon shows.
 */
using UnityEngine;

public class TireOne : MonoBehaviour
{
	public int ID;
	public GameObject lockIcon;

	public void RefreshUI ()
	{
		lockIcon.SetActive (!isAvailable ());
	}

	public bool isAvailable ()
	{
		return ID == 0 || PlayerPrefs.GetInt ("iap-tire" + ID) == 1;
	}
}
