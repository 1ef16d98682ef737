/*
 * At scene start, turns on the three-object group that belongs to the saved level and turns the
 * other groups off. There are six arrays, one named for each level from 2 to 7, and each is
 * addressed at indexes 0 to 2, so each must hold at least three entries or Start throws. Level 1
 * turns every group off. Levels outside 1 to 7, including the 0 returned for a missing
 * "currentlevel" key, run no branch and leave the scene as it was saved.
 */
using UnityEngine;

public class level_2_off : MonoBehaviour {
	
	/// <summary>
	/// Activated only when currentlevel is 2; for every other handled level its three entries are
	/// set inactive.
	/// </summary>
	public GameObject[] remove_for_L_2;
	public GameObject[] remove_for_L_3;
	public GameObject[] remove_for_L_4;
	public GameObject[] remove_for_L_5;
	public GameObject[] remove_for_L_6;
	/// <summary>
	/// Activated fully at level 7; at level 6 only its entry 0 is turned on, alongside the level 6
	/// group.
	/// </summary>
	public GameObject[] remove_for_L_7;

	// Use this for initialization
	void Start () {
		// Level 1 clears all eighteen objects, so none of these groups appears in the first level.
		if (PlayerPrefs.GetInt("currentlevel")==1){
			remove_for_L_2[0].SetActive(false);
			remove_for_L_2[1].SetActive(false);
			remove_for_L_2[2].SetActive(false);

			remove_for_L_3[0].SetActive(false);
			remove_for_L_3[1].SetActive(false);
			remove_for_L_3[2].SetActive(false);

			remove_for_L_4[0].SetActive(false);
			remove_for_L_4[1].SetActive(false);
			remove_for_L_4[2].SetActive(false);

			remove_for_L_5[0].SetActive(false);
			remove_for_L_5[1].SetActive(false);
			remove_for_L_5[2].SetActive(false);

			remove_for_L_6[0].SetActive(false);
			remove_for_L_6[1].SetActive(false);
			remove_for_L_6[2].SetActive(false);

			remove_for_L_7[0].SetActive(false);
			remove_for_L_7[1].SetActive(false);
			remove_for_L_7[2].SetActive(false);			
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==2){
			// Each branch from level 2 on follows one pattern: its own array is set to true and
			// every other array to false, so three objects end active. For example, with
			// currentlevel 4 only remove_for_L_4[0] to [2] stay on.
			remove_for_L_2[0].SetActive(true);
			remove_for_L_2[1].SetActive(true);
			remove_for_L_2[2].SetActive(true);

			remove_for_L_3[0].SetActive(false);
			remove_for_L_3[1].SetActive(false);
			remove_for_L_3[2].SetActive(false);

			remove_for_L_4[0].SetActive(false);
			remove_for_L_4[1].SetActive(false);
			remove_for_L_4[2].SetActive(false);

			remove_for_L_5[0].SetActive(false);
			remove_for_L_5[1].SetActive(false);
			remove_for_L_5[2].SetActive(false);

			remove_for_L_6[0].SetActive(false);
			remove_for_L_6[1].SetActive(false);
			remove_for_L_6[2].SetActive(false);

			remove_for_L_7[0].SetActive(false);
			remove_for_L_7[1].SetActive(false);
			remove_for_L_7[2].SetActive(false);			
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==3){
			remove_for_L_2[0].SetActive(false);
			remove_for_L_2[1].SetActive(false);
			remove_for_L_2[2].SetActive(false);

			remove_for_L_3[0].SetActive(true);
			remove_for_L_3[1].SetActive(true);
			remove_for_L_3[2].SetActive(true);

			remove_for_L_4[0].SetActive(false);
			remove_for_L_4[1].SetActive(false);
			remove_for_L_4[2].SetActive(false);

			remove_for_L_5[0].SetActive(false);
			remove_for_L_5[1].SetActive(false);
			remove_for_L_5[2].SetActive(false);

			remove_for_L_6[0].SetActive(false);
			remove_for_L_6[1].SetActive(false);
			remove_for_L_6[2].SetActive(false);

			remove_for_L_7[0].SetActive(false);
			remove_for_L_7[1].SetActive(false);
			remove_for_L_7[2].SetActive(false);			
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==4){
			remove_for_L_2[0].SetActive(false);
			remove_for_L_2[1].SetActive(false);
			remove_for_L_2[2].SetActive(false);

			remove_for_L_3[0].SetActive(false);
			remove_for_L_3[1].SetActive(false);
			remove_for_L_3[2].SetActive(false);

			remove_for_L_4[0].SetActive(true);
			remove_for_L_4[1].SetActive(true);
			remove_for_L_4[2].SetActive(true);

			remove_for_L_5[0].SetActive(false);
			remove_for_L_5[1].SetActive(false);
			remove_for_L_5[2].SetActive(false);

			remove_for_L_6[0].SetActive(false);
			remove_for_L_6[1].SetActive(false);
			remove_for_L_6[2].SetActive(false);

			remove_for_L_7[0].SetActive(false);
			remove_for_L_7[1].SetActive(false);
			remove_for_L_7[2].SetActive(false);			
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==5){
			remove_for_L_2[0].SetActive(false);
			remove_for_L_2[1].SetActive(false);
			remove_for_L_2[2].SetActive(false);

			remove_for_L_3[0].SetActive(false);
			remove_for_L_3[1].SetActive(false);
			remove_for_L_3[2].SetActive(false);

			remove_for_L_4[0].SetActive(false);
			remove_for_L_4[1].SetActive(false);
			remove_for_L_4[2].SetActive(false);

			remove_for_L_5[0].SetActive(true);
			remove_for_L_5[1].SetActive(true);
			remove_for_L_5[2].SetActive(true);

			remove_for_L_6[0].SetActive(false);
			remove_for_L_6[1].SetActive(false);
			remove_for_L_6[2].SetActive(false);

			remove_for_L_7[0].SetActive(false);
			remove_for_L_7[1].SetActive(false);
			remove_for_L_7[2].SetActive(false);			
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==6){
			remove_for_L_2[0].SetActive(false);
			remove_for_L_2[1].SetActive(false);
			remove_for_L_2[2].SetActive(false);

			remove_for_L_3[0].SetActive(false);
			remove_for_L_3[1].SetActive(false);
			remove_for_L_3[2].SetActive(false);

			remove_for_L_4[0].SetActive(false);
			remove_for_L_4[1].SetActive(false);
			remove_for_L_4[2].SetActive(false);

			remove_for_L_5[0].SetActive(false);
			remove_for_L_5[1].SetActive(false);
			remove_for_L_5[2].SetActive(false);

			// Level 6 is the one exception to that pattern, ending with four active objects: its
			// own three plus remove_for_L_7[0].
			remove_for_L_6[0].SetActive(true);
			remove_for_L_6[1].SetActive(true);
			remove_for_L_6[2].SetActive(true);

			// Entries 1 and 2 of the level 7 array stay off here and come on only at level 7.
			remove_for_L_7[0].SetActive(true);
			remove_for_L_7[1].SetActive(false);
			remove_for_L_7[2].SetActive(false);			
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==7){
			remove_for_L_2[0].SetActive(false);
			remove_for_L_2[1].SetActive(false);
			remove_for_L_2[2].SetActive(false);

			remove_for_L_3[0].SetActive(false);
			remove_for_L_3[1].SetActive(false);
			remove_for_L_3[2].SetActive(false);

			remove_for_L_4[0].SetActive(false);
			remove_for_L_4[1].SetActive(false);
			remove_for_L_4[2].SetActive(false);

			remove_for_L_5[0].SetActive(false);
			remove_for_L_5[1].SetActive(false);
			remove_for_L_5[2].SetActive(false);

			remove_for_L_6[0].SetActive(false);
			remove_for_L_6[1].SetActive(false);
			remove_for_L_6[2].SetActive(false);

			// Level 7 shows its full group of three; no branch handles level 8, so at level 8 this
			// script changes nothing.
			remove_for_L_7[0].SetActive(true);
			remove_for_L_7[1].SetActive(true);
			remove_for_L_7[2].SetActive(true);			
		}
		
		
		
		
	}
}
