/// <summary>
/// Achievement and leaderboard enums; GPCollectionType numbers GLOBAL 0 and FRIENDS 1, the reverse
/// of GK_CollectionType.
/// </summary>
public enum GPAchievementState {
	STATE_UNLOCKED 	= 0,
	STATE_REVEALED	= 1,
	STATE_HIDDEN	= 2,
}

public enum GPAchievementType {
	TYPE_STANDARD		= 0,
	TYPE_INCREMENTAL	= 1,
}

public enum GPBoardTimeSpan {
	TODAY 		= 0,
	WEEK 		= 1,
	ALL_TIME	= 2
}

public enum GPCollectionType {
	GLOBAL 	= 0,
	FRIENDS = 1
}
