/*
 * Each test starts from empty PlayerPrefs and a fresh Load, so the Program statics hold new
 * objects. The tests expect locked choices to preview without saving, free choices to save, and
 * tires to unlock only after a watched video.
 */
using UnityEngine;
using Xunit;
using static Program;

public class GarageTests
{
	public GarageTests ()
	{
		PlayerPrefs.DeleteAll ();
		TireMenu.instance = null;
		Load ();
	}

	[Fact]
	public void MusicPreviewsLockedTrack ()
	{
		music.OnClickPlate (3);
		Assert.Equal ("music/music3", music.audioMusic.clip.name);
		// -150 is row 3's y, so the unlock button has moved beside the picked row.
		Assert.Equal (-150, music.UnlockBT.GetComponent<RectTransform> ().position.y);
		Assert.Equal (-1, PlayerPrefs.GetInt ("musiccar", -1));
		music.OnClickPlate (1);
		Assert.False (music.audioMusic.isPlaying);
		// An ID of 0 makes the row free without any purchase.
		music.allPlates [4].ID = 0;
		music.OnClickPlate (4);
		Assert.Equal (0, PlayerPrefs.GetInt ("musiccar"));
	}

	[Fact]
	public void PlateSavesFreeChoiceAndSceneShowsSaved ()
	{
		plate.OnClickPlate (2);
		Assert.Equal (-1, PlayerPrefs.GetInt ("plate", -1));
		plate.allPlates [1].ID = 0;
		plate.OnClickPlate (1);
		Assert.Equal (0, PlayerPrefs.GetInt ("plate", -1));
		PlayerPrefs.SetInt ("plate", 2);
		PlayerPrefs.SetInt ("tire", 1);
		// The new objects wake again and read the saved plate 2 and tire 1.
		Load ();
		Assert.Equal (2, Array.FindIndex (Config.MyGarage.plates, p => p.activeSelf));
		Assert.True (Config.MyGarage.currentCar.tires [1].activeSelf);
	}

	[Fact]
	public void TireUnlocksOnlyThroughRewardedVideo ()
	{
		var lockIcon = tire.allTires [2].lockIcon;
		tire.OnClickTire (2);
		Assert.Equal (2, Array.FindIndex (Config.MyGarage.currentCar.tires, t => t.activeSelf));
		Assert.Equal (-100, tire.UnlockBT.GetComponent<RectTransform> ().position.y);
		Assert.Equal (-1, PlayerPrefs.GetInt ("tire", -1));
		// Rewarded is still false, so the callback gets false and nothing is stored.
		tire.OnClickUnlockBT ();
		Assert.True (lockIcon.activeSelf);
		RewardedVideo.Rewarded = true;
		tire.OnClickUnlockBT ();
		Assert.False (lockIcon.activeSelf);
		Assert.False (tire.UnlockBT.activeSelf);
		tire.OnClickTire (2);
		Assert.Equal (2, PlayerPrefs.GetInt ("tire"));
	}
}
