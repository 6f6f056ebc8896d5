/// <summary>
/// Leaderboard time span and scope enums; GK_CollectionType numbers GLOBAL 1 and FRIENDS 0.
/// </summary>
public enum GK_TimeSpan {
	TODAY = 0,
	WEEK = 1,
	ALL_TIME = 2
}

public enum GK_CollectionType {
	GLOBAL = 1,
	FRIENDS = 0
}
