// Stand-ins for the store plugins, which are sign-in, score and ad services and are not rebuilt: Google Play Games
// (GooglePlayConnection, GooglePlayManager), Game Center (GameCenterManager) and AdMob (GoogleMobileAd). Sign-in
// answers at once for a local player; each score, achievement, board and ad call prints one line of what it received.
using System;

public class SA_Singleton<T> where T : class, new() {
	private static T single;

	public static T instance {
		get { return single ??= new T(); }
	}
}

public class GooglePlayConnectionResult {
	public bool IsSuccess;
}

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection> {
	public static Action<GooglePlayConnectionResult> ActionConnectionResultReceived;

	public void connect () {
		// The result is raised synchronously and always reports success, unlike the real service,
		// which can fail. A handler attached only after connect() is called never receives it.
		ActionConnectionResultReceived?.Invoke(new GooglePlayConnectionResult { IsSuccess = true });
	}
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager> {
	public void SubmitScore (string leaderboardId, long score) {
		Console.WriteLine("Google Play Games: score " + score + " submitted to " + leaderboardId);
	}

	public void UnlockAchievement (string achievementId) {
		Console.WriteLine("Google Play Games: achievement " + achievementId + " unlocked");
	}

	public void ShowLeaderBoard (string leaderboardId) {
		Console.WriteLine("Google Play Games: leaderboard " + leaderboardId + " shown");
	}

	public void ShowAchievementsUI () {
		Console.WriteLine("Google Play Games: achievements shown");
	}
}

public class ISN_Result {
	public bool IsSucceeded;
}

public static class GameCenterManager {
	public static Action<ISN_Result> OnAuthFinished;

	public static void init () {
		// Same as connect: an immediate success that only reaches handlers attached before init()
		// is called.
		OnAuthFinished?.Invoke(new ISN_Result { IsSucceeded = true });
	}

	public static void ReportScore (long score, string leaderboardId) {
		Console.WriteLine("Game Center: score " + score + " reported to " + leaderboardId);
	}

	public static void SubmitAchievement (float percent, string achievementId) {
		Console.WriteLine("Game Center: achievement " + achievementId + " at " + percent + "%");
	}

	public static void ShowLeaderboard (string leaderboardId) {
		Console.WriteLine("Game Center: leaderboard " + leaderboardId + " shown");
	}

	public static void ShowAchievements () {
		Console.WriteLine("Game Center: achievements shown");
	}
}

public static class GoogleMobileAd {
	private static int inits;
	private static int loads;
	private static int shows;

	public static void Init () {
		Console.WriteLine("AdMob: init " + ++inits);
	}

	public static void LoadInterstitialAd () {
		Console.WriteLine("AdMob: interstitial loaded " + ++loads);
	}

	public static void ShowInterstitialAd () {
		Console.WriteLine("AdMob: interstitial shown " + ++shows);
	}
}
