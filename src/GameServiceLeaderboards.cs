public class GameServiceLeaderboards {

	public enum LeaderboardsType { SCORE, SPEED }
}
