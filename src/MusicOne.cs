/*
 * A row is free at ID 0, or once "iap-musiccar"+ID holds 1; otherwise its lock icon shows.
 */
using UnityEngine;

public class MusicOne : MonoBehaviour
{
	public int ID;
	public GameObject lockIcon;

	public void RefreshUI ()
	{
		lockIcon.SetActive (!isAvailable ());
	}

	public bool isAvailable ()
	{
		return ID == 0 || PlayerPrefs.GetInt ("iap-musiccar" + ID) == 1;
	}
}
