using UnityEngine;
//the player; tells the missions of levels 3 and 4 that they are on
public class PlayerHelthScript : MonoBehaviour {

	public static bool three;
	public static bool four;

	// Use this for initialization
	void Start () {
		three = PlayerPrefs.GetInt("currentlevel")==3;
		four = PlayerPrefs.GetInt("currentlevel")==4;
	}
}
