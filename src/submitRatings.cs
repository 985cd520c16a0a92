using UnityEngine;

public class submitRatings : MonoBehaviour {

	public static submitRatings Instance;

	public int starsGiven;
	public Renderer[] stars;
	public Texture fullStar;
	public Texture emptyStar;

	void Awake() {
		Instance = this;
	}

	public void assignStarTextures() {
		for (int i = 0; i < stars.Length; i++)
			stars[i].material.mainTexture = i < starsGiven ? fullStar : emptyStar;
	}
}
