// Stand-in for the ad network's rewarded video.

public static class RewardedVideo
{
	public static bool Rewarded;
	public static void Show (string placement, Action<bool> closed) => closed (Rewarded);
}
