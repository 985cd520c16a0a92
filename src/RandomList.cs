/*
 * Keeps one random child at the parent's origin and deactivates all the others, once at Start.
 */
using UnityEngine;

public class RandomList : MonoBehaviour {
	
	void Awake () {
		
	}
	
	void Start () {
		int childrens = transform.childCount;
		// The upper bound is exclusive, so rand is always a valid child index.
		int rand = Random.Range(0,childrens);
		for(int i = 0;i < childrens;i++) {
			if(i != rand) {
				if(transform.GetChild(i).gameObject.activeSelf)
					transform.GetChild(i).gameObject.SetActive(false);
			} else
				transform.GetChild(i).localPosition = Vector3.zero;
		}
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
