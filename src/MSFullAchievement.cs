using com.lorvolin.proto;

/// <summary>An achievement together with the player's progress on it.</summary>
public class MSFullAchievement {
	public UserAchievementProto userAchievement;
}
