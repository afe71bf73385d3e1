/*
 * Holds string constants naming six achievements and one high-score leaderboard, in two static
 * classes that callers read by name. Nothing here runs or keeps state.
 */
using UnityEngine;

public static class GPGids {
	
	/// <summary>
	/// Const values are copied into each calling assembly at compile time, so a caller built
	/// against an old value keeps it until rebuilt.
	/// </summary>
	public const string achievement_amazing = "YOUR_ACHIEVEMENT_AMAZING_ID";
	public const string leaderboard_highscore = "YOUR_LEADERBOARD_HIGHSCORE_ID";
	public const string achievement_totally_insane = "YOUR_ACHIEVEMENT_TOTALLY_INSANE_ID";
	public const string achievement_you_are_not_human = "YOUR_ACHIEVEMENT_YOU_ARE_NOT_HUMAN_ID";
	public const string achievement_super_human = "YOUR_ACHIEVEMENT_SUPER_HUMAN_ID";
	public const string achievement_unbelievable = "YOUR_ACHIEVEMENT_UNBELIEVABLE_ID";
	public const string achievement_out_of_this_world = "YOUR_ACHIEVEMENT_OUT_OF_THIS_WORLD_ID";
    
}

/// <summary>
/// Carries the same seven names and values as GPGids, so an edit to one class leaves the other
/// unchanged unless both are updated.
/// </summary>
public static class gid {
	
	public const string achievement_amazing = "YOUR_ACHIEVEMENT_AMAZING_ID";
	public const string leaderboard_highscore = "YOUR_LEADERBOARD_HIGHSCORE_ID";
	public const string achievement_totally_insane = "YOUR_ACHIEVEMENT_TOTALLY_INSANE_ID";
	public const string achievement_you_are_not_human = "YOUR_ACHIEVEMENT_YOU_ARE_NOT_HUMAN_ID";
	public const string achievement_super_human = "YOUR_ACHIEVEMENT_SUPER_HUMAN_ID";
	public const string achievement_unbelievable = "YOUR_ACHIEVEMENT_UNBELIEVABLE_ID";
	public const string achievement_out_of_this_world = "YOUR_ACHIEVEMENT_OUT_OF_THIS_WORLD_ID";
    
}
