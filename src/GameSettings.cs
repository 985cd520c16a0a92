using UnityEngine;

public class GameSettings {

	public static int health = PlayerPrefs.GetInt("health");
	public static int Cash = PlayerPrefs.GetInt("Cash");
	public static int fuel = PlayerPrefs.GetInt("fuel");
	public static int nitro = PlayerPrefs.GetInt("nitro");
	public static int shield = PlayerPrefs.GetInt("shield");
	public static bool doubleCoin = PlayerPrefs.GetInt("doubleCoin") == 1;
	public static bool vibration = PlayerPrefs.GetInt("vibration", 1) == 1;

	public static string DolarString = "$";
	public static string EuroString = "€";

	public static void saveScore() {
		PlayerPrefs.SetInt("health", health);
		PlayerPrefs.SetInt("Cash", Cash);
		PlayerPrefs.SetInt("fuel", fuel);
		PlayerPrefs.SetInt("nitro", nitro);
		PlayerPrefs.SetInt("shield", shield);
		PlayerPrefs.SetInt("doubleCoin", doubleCoin ? 1 : 0);
	}

	public static void saveControl() {
		PlayerPrefs.SetInt("vibration", vibration ? 1 : 0);
	}
}
