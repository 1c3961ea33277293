/// <summary>
/// Holds constant identifier strings for a package and a leaderboard.
/// </summary>
public static class GPGSIds {
	public const string package_name = "com.example.hopshot";
	public const string leaderboard_best_score = "YOUR_LEADERBOARD_ID";
}
