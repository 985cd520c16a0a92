public class LevelsManager {

	public static int currentEndlessLevelId;
	public static Level currentLevel;
}
