/*
 * When the scene starts, hides the six objects in the hide array step by step by level: from level
 * 3 on, each level turns off one more entry from the front, until level 8 turns off all of them.
 */
using UnityEngine;

public class hide_bogies : MonoBehaviour {
	/// <summary>
	/// Needs at least six entries, since every branch addresses index 5. Levels below 3, including
	/// the 0 that a missing "currentlevel" key yields, change nothing.
	/// </summary>
	public GameObject[] hide;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("currentlevel")==3){
			// For example, level 5 turns off slots 0–2 and keeps slots 3–5 active, three of six.
			hide[0].SetActive(false);
			hide[1].SetActive(true);
			hide[2].SetActive(true);
			hide[3].SetActive(true);
			hide[4].SetActive(true);
			hide[5].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("currentlevel")==4){
			hide[0].SetActive(false);
			hide[1].SetActive(false);
			hide[2].SetActive(true);
			hide[3].SetActive(true);
			hide[4].SetActive(true);
			hide[5].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("currentlevel")==5){
			hide[0].SetActive(false);
			hide[1].SetActive(false);
			hide[2].SetActive(false);
			hide[3].SetActive(true);
			hide[4].SetActive(true);
			hide[5].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("currentlevel")==6){
			hide[0].SetActive(false);
			hide[1].SetActive(false);
			hide[2].SetActive(false);
			hide[3].SetActive(false);
			hide[4].SetActive(true);
			hide[5].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("currentlevel")==7){
			hide[0].SetActive(false);
			hide[1].SetActive(false);
			hide[2].SetActive(false);
			hide[3].SetActive(false);
			hide[4].SetActive(false);
			hide[5].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("currentlevel")==8){
			hide[0].SetActive(false);
			hide[1].SetActive(false);
			hide[2].SetActive(false);
			hide[3].SetActive(false);
			hide[4].SetActive(false);
			hide[5].SetActive(false);
			
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
