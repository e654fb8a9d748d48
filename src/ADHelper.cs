/*
 * Plays a rewarded video and, only if it was watched, stores 1 under the key and refreshes each
 * menu that has a live instance.
 */
using UnityEngine;

public class ADHelper
{
	public static ADHelper Instance = new ();

	public void ShowRewardVideo (string key)
	{
		RewardedVideo.Show (key, watched => {
			if (watched) {
				PlayerPrefs.SetInt (key, 1);
				PlayerPrefs.Save ();
				MusicMenu.instance?.RefreshUI ();
				PlateMenu.instance?.RefreshUI ();
				TireMenu.instance?.RefreshUI ();
			}
		});
	}
}
