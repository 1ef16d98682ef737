/*
 * Switches enemy objects on and off once, when the scene starts, according to the level number
 * saved in PlayerPrefs under "currentlevel". Three arrays filled in the inspector hold the
 * enemies. Each level branch in Start writes an explicit active state for every slot it touches,
 * so the result does not depend on how the objects were saved in the scene. Levels 1 to 8 are
 * handled; any other value, including the 0 that PlayerPrefs.GetInt returns for a missing key,
 * runs no branch and leaves every object as it was.
 */
using UnityEngine;

public class enemies_decided : MonoBehaviour {
	/// <summary>
	/// Must hold at least 16 elements, indexes 0 to 15, because every branch that touches it
	/// addresses index 15 directly; a shorter array throws IndexOutOfRangeException in Start. Slots
	/// 0–3 belong to level 1, 4–8 to level 3 and 9–15 to level 4.
	/// </summary>
	public GameObject[] enemies;
	/// <summary>
	/// Must hold at least 11 elements, indexes 0 to 10; levels 5 and 6 activate different subsets
	/// of it, and every other handled level turns all of them off.
	/// </summary>
	public GameObject[] more_enemies;
	/// <summary>
	/// Must hold at least 20 elements, indexes 0 to 19; only levels 6, 7 and 8 switch any of them
	/// on.
	/// </summary>
	public GameObject[] many_more_enemies;

	// Use this for initialization
	void Start () {
				// The level is read from PlayerPrefs again in every condition rather than stored
				// once; each read returns the same value, so exactly one branch of this chain
				// matches a level from 1 to 5.
				if (PlayerPrefs.GetInt("currentlevel")==1){
			// Level 1 clears the whole third array first, then shows only the first four entries
			// of the first array.
			many_more_enemies[0].SetActive(false);
			many_more_enemies[1].SetActive(false);
			many_more_enemies[2].SetActive(false);
			many_more_enemies[3].SetActive(false);
			many_more_enemies[4].SetActive(false);
			many_more_enemies[5].SetActive(false);
			many_more_enemies[6].SetActive(false);
			many_more_enemies[7].SetActive(false);
			many_more_enemies[8].SetActive(false);
			many_more_enemies[9].SetActive(false);
			many_more_enemies[10].SetActive(false);
			many_more_enemies[11].SetActive(false);
			many_more_enemies[12].SetActive(false);
			many_more_enemies[13].SetActive(false);
			many_more_enemies[14].SetActive(false);
			many_more_enemies[15].SetActive(false);
			many_more_enemies[16].SetActive(false);
			many_more_enemies[17].SetActive(false);
			many_more_enemies[18].SetActive(false);
			many_more_enemies[19].SetActive(false);


			// Slots 0–3 are the level 1 group; with currentlevel 1 these four are the only objects
			// this script leaves active.
			enemies[0].SetActive(true);
			enemies[1].SetActive(true);
			enemies[2].SetActive(true);
			enemies[3].SetActive(true);
			enemies[4].SetActive(false);
			enemies[5].SetActive(false);
			enemies[6].SetActive(false);
			enemies[7].SetActive(false);
			enemies[8].SetActive(false);
			enemies[9].SetActive(false);
			enemies[10].SetActive(false);
			enemies[11].SetActive(false);
			enemies[12].SetActive(false);
			enemies[13].SetActive(false);
			enemies[14].SetActive(false);
			enemies[15].SetActive(false);
			// The second array is cleared too, so none of its enemies stays active in level 1 even
			// if it was saved active in the scene.
			more_enemies[0].SetActive(false);
			more_enemies[1].SetActive(false);
			more_enemies[2].SetActive(false);
			more_enemies[3].SetActive(false);
			more_enemies[4].SetActive(false);
			more_enemies[5].SetActive(false);
			more_enemies[6].SetActive(false);
			more_enemies[7].SetActive(false);
			more_enemies[8].SetActive(false);
			more_enemies[9].SetActive(false);
			more_enemies[10].SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==2){
			// Level 2 sets every slot of all three arrays inactive, so none of the 47 slots this
			// script addresses is left active for that level.
			many_more_enemies[0].SetActive(false);
			many_more_enemies[1].SetActive(false);
			many_more_enemies[2].SetActive(false);
			many_more_enemies[3].SetActive(false);
			many_more_enemies[4].SetActive(false);
			many_more_enemies[5].SetActive(false);
			many_more_enemies[6].SetActive(false);
			many_more_enemies[7].SetActive(false);
			many_more_enemies[8].SetActive(false);
			many_more_enemies[9].SetActive(false);
			many_more_enemies[10].SetActive(false);
			many_more_enemies[11].SetActive(false);
			many_more_enemies[12].SetActive(false);
			many_more_enemies[13].SetActive(false);
			many_more_enemies[14].SetActive(false);
			many_more_enemies[15].SetActive(false);
			many_more_enemies[16].SetActive(false);
			many_more_enemies[17].SetActive(false);
			many_more_enemies[18].SetActive(false);
			many_more_enemies[19].SetActive(false);

			// Every entry of the first array, 0 through 15, is cleared for level 2, including the
			// level 1 group at 0–3.
			enemies[0].SetActive(false);
			enemies[1].SetActive(false);
			enemies[2].SetActive(false);
			enemies[3].SetActive(false);
			enemies[4].SetActive(false);
			enemies[5].SetActive(false);
			enemies[6].SetActive(false);
			enemies[7].SetActive(false);
			enemies[8].SetActive(false);
			enemies[9].SetActive(false);
			enemies[10].SetActive(false);
			enemies[11].SetActive(false);
			enemies[12].SetActive(false);
			enemies[13].SetActive(false);
			enemies[14].SetActive(false);
			enemies[15].SetActive(false);
			more_enemies[0].SetActive(false);
			more_enemies[1].SetActive(false);
			more_enemies[2].SetActive(false);
			more_enemies[3].SetActive(false);
			more_enemies[4].SetActive(false);
			more_enemies[5].SetActive(false);
			more_enemies[6].SetActive(false);
			more_enemies[7].SetActive(false);
			more_enemies[8].SetActive(false);
			more_enemies[9].SetActive(false);
			more_enemies[10].SetActive(false);
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==3){
			// Level 3 hides the second and third arrays completely and uses a middle band of the
			// first array.
			many_more_enemies[0].SetActive(false);
			many_more_enemies[1].SetActive(false);
			many_more_enemies[2].SetActive(false);
			many_more_enemies[3].SetActive(false);
			many_more_enemies[4].SetActive(false);
			many_more_enemies[5].SetActive(false);
			many_more_enemies[6].SetActive(false);
			many_more_enemies[7].SetActive(false);
			many_more_enemies[8].SetActive(false);
			many_more_enemies[9].SetActive(false);
			many_more_enemies[10].SetActive(false);
			many_more_enemies[11].SetActive(false);
			many_more_enemies[12].SetActive(false);
			many_more_enemies[13].SetActive(false);
			many_more_enemies[14].SetActive(false);
			many_more_enemies[15].SetActive(false);
			many_more_enemies[16].SetActive(false);
			many_more_enemies[17].SetActive(false);
			many_more_enemies[18].SetActive(false);
			many_more_enemies[19].SetActive(false);

			enemies[0].SetActive(false);
			enemies[1].SetActive(false);
			enemies[2].SetActive(false);
			enemies[3].SetActive(false);
			// Slots 4–8 form the level 3 group: five enemies, one more than the four of level 1.
			enemies[4].SetActive(true);
			enemies[5].SetActive(true);
			enemies[6].SetActive(true);
			enemies[7].SetActive(true);
			enemies[8].SetActive(true);
			// Slots 9–15 stay off here because they are the level 4 group.
			enemies[9].SetActive(false);
			enemies[10].SetActive(false);
			enemies[11].SetActive(false);
			enemies[12].SetActive(false);
			enemies[13].SetActive(false);
			enemies[14].SetActive(false);
			enemies[15].SetActive(false);
			more_enemies[0].SetActive(false);
			more_enemies[1].SetActive(false);
			more_enemies[2].SetActive(false);
			more_enemies[3].SetActive(false);
			more_enemies[4].SetActive(false);
			more_enemies[5].SetActive(false);
			more_enemies[6].SetActive(false);
			more_enemies[7].SetActive(false);
			more_enemies[8].SetActive(false);
			more_enemies[9].SetActive(false);
			more_enemies[10].SetActive(false);
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==4){
			// Level 4 follows the level 3 layout but moves the active band to the top of the first
			// array.
			many_more_enemies[0].SetActive(false);
			many_more_enemies[1].SetActive(false);
			many_more_enemies[2].SetActive(false);
			many_more_enemies[3].SetActive(false);
			many_more_enemies[4].SetActive(false);
			many_more_enemies[5].SetActive(false);
			many_more_enemies[6].SetActive(false);
			many_more_enemies[7].SetActive(false);
			many_more_enemies[8].SetActive(false);
			many_more_enemies[9].SetActive(false);
			many_more_enemies[10].SetActive(false);
			many_more_enemies[11].SetActive(false);
			many_more_enemies[12].SetActive(false);
			many_more_enemies[13].SetActive(false);
			many_more_enemies[14].SetActive(false);
			many_more_enemies[15].SetActive(false);
			many_more_enemies[16].SetActive(false);
			many_more_enemies[17].SetActive(false);
			many_more_enemies[18].SetActive(false);
			many_more_enemies[19].SetActive(false);
			
			enemies[0].SetActive(false);
			enemies[1].SetActive(false);
			enemies[2].SetActive(false);
			enemies[3].SetActive(false);
			enemies[4].SetActive(false);
			enemies[5].SetActive(false);
			enemies[6].SetActive(false);
			enemies[7].SetActive(false);
			enemies[8].SetActive(false);
			// Slots 9–15, seven enemies, are active only in level 4; this band runs to index 15,
			// the last slot the first array is required to have.
			enemies[9].SetActive(true);
			enemies[10].SetActive(true);
			enemies[11].SetActive(true);
			enemies[12].SetActive(true);
			enemies[13].SetActive(true);
			enemies[14].SetActive(true);
			enemies[15].SetActive(true);
			more_enemies[0].SetActive(false);
			more_enemies[1].SetActive(false);
			more_enemies[2].SetActive(false);
			more_enemies[3].SetActive(false);
			more_enemies[4].SetActive(false);
			more_enemies[5].SetActive(false);
			more_enemies[6].SetActive(false);
			more_enemies[7].SetActive(false);
			more_enemies[8].SetActive(false);
			more_enemies[9].SetActive(false);
			more_enemies[10].SetActive(false);
		}
		

		
		else if (PlayerPrefs.GetInt("currentlevel")==5){
						// Level 5 is the first level that draws on the second array; the first and
						// third arrays are fully cleared.
						many_more_enemies[0].SetActive(false);
			many_more_enemies[1].SetActive(false);
			many_more_enemies[2].SetActive(false);
			many_more_enemies[3].SetActive(false);
			many_more_enemies[4].SetActive(false);
			many_more_enemies[5].SetActive(false);
			many_more_enemies[6].SetActive(false);
			many_more_enemies[7].SetActive(false);
			many_more_enemies[8].SetActive(false);
			many_more_enemies[9].SetActive(false);
			many_more_enemies[10].SetActive(false);
			many_more_enemies[11].SetActive(false);
			many_more_enemies[12].SetActive(false);
			many_more_enemies[13].SetActive(false);
			many_more_enemies[14].SetActive(false);
			many_more_enemies[15].SetActive(false);
			many_more_enemies[16].SetActive(false);
			many_more_enemies[17].SetActive(false);
			many_more_enemies[18].SetActive(false);
			many_more_enemies[19].SetActive(false);
			enemies[0].SetActive(false);
			enemies[1].SetActive(false);
			enemies[2].SetActive(false);
			enemies[3].SetActive(false);
			enemies[4].SetActive(false);
			enemies[5].SetActive(false);
			enemies[6].SetActive(false);
			enemies[7].SetActive(false);
			enemies[8].SetActive(false);
			enemies[9].SetActive(false);
			enemies[10].SetActive(false);
			enemies[11].SetActive(false);
			enemies[12].SetActive(false);
			enemies[13].SetActive(false);
			enemies[14].SetActive(false);
			enemies[15].SetActive(false);
			
			// Slots 0–9 of the second array, ten enemies, are active for level 5.
			more_enemies[0].SetActive(true);
			more_enemies[1].SetActive(true);
			more_enemies[2].SetActive(true);
			more_enemies[3].SetActive(true);
			more_enemies[4].SetActive(true);
			more_enemies[5].SetActive(true);
			more_enemies[6].SetActive(true);
			more_enemies[7].SetActive(true);
			more_enemies[8].SetActive(true);
			more_enemies[9].SetActive(true);
			// Index 10 stays off here; level 6 is the only level that turns it on.
			more_enemies[10].SetActive(false);
			
		}
		
		// This starts a second, separate if chain instead of continuing the one above with else
		// if. Because the level value cannot be both 1–5 and 6–8, at most one branch across both
		// chains runs per Start, giving the same result as a single chain.
		if (PlayerPrefs.GetInt("currentlevel")==6){
			// Level 6 is the only level that mixes two arrays: parts of the second and third
			// arrays are on, while the first array is fully off.
			enemies[0].SetActive(false);
			enemies[1].SetActive(false);
			enemies[2].SetActive(false);
			enemies[3].SetActive(false);
			enemies[4].SetActive(false);
			enemies[5].SetActive(false);
			enemies[6].SetActive(false);
			enemies[7].SetActive(false);
			enemies[8].SetActive(false);
			enemies[9].SetActive(false);
			enemies[10].SetActive(false);
			enemies[11].SetActive(false);
			enemies[12].SetActive(false);
			enemies[13].SetActive(false);
			enemies[14].SetActive(false);
			enemies[15].SetActive(false);
			
			// For level 6 only slots 0, 1, 2, 9 and 10 of the second array are shown, five
			// enemies; slots 3–8 stay off even though level 5 used them.
			more_enemies[0].SetActive(true);
			more_enemies[1].SetActive(true);
			more_enemies[2].SetActive(true);
			more_enemies[3].SetActive(false);
			more_enemies[4].SetActive(false);
			more_enemies[5].SetActive(false);
			more_enemies[6].SetActive(false);
			more_enemies[7].SetActive(false);
			more_enemies[8].SetActive(false);
			more_enemies[9].SetActive(true);
			more_enemies[10].SetActive(true);

			// Slots 0–5 of the third array start its progression, and level 7 widens this to 0–11.
			// The total active for level 6 is 5 + 6 = 11 objects.
			many_more_enemies[0].SetActive(true);
			many_more_enemies[1].SetActive(true);
			many_more_enemies[2].SetActive(true);
			many_more_enemies[3].SetActive(true);
			many_more_enemies[4].SetActive(true);
			many_more_enemies[5].SetActive(true);
			many_more_enemies[6].SetActive(false);
			many_more_enemies[7].SetActive(false);
			many_more_enemies[8].SetActive(false);
			many_more_enemies[9].SetActive(false);
			many_more_enemies[10].SetActive(false);
			many_more_enemies[11].SetActive(false);
			many_more_enemies[12].SetActive(false);
			many_more_enemies[13].SetActive(false);
			many_more_enemies[14].SetActive(false);
			many_more_enemies[15].SetActive(false);
			many_more_enemies[16].SetActive(false);
			many_more_enemies[17].SetActive(false);
			many_more_enemies[18].SetActive(false);
			many_more_enemies[19].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("currentlevel")==7){
						// Level 7 uses the third array only, clearing the first and second.
						enemies[0].SetActive(false);
			enemies[1].SetActive(false);
			enemies[2].SetActive(false);
			enemies[3].SetActive(false);
			enemies[4].SetActive(false);
			enemies[5].SetActive(false);
			enemies[6].SetActive(false);
			enemies[7].SetActive(false);
			enemies[8].SetActive(false);
			enemies[9].SetActive(false);
			enemies[10].SetActive(false);
			enemies[11].SetActive(false);
			enemies[12].SetActive(false);
			enemies[13].SetActive(false);
			enemies[14].SetActive(false);
			enemies[15].SetActive(false);
			
			
			more_enemies[0].SetActive(false);
			more_enemies[1].SetActive(false);
			more_enemies[2].SetActive(false);
			more_enemies[3].SetActive(false);
			more_enemies[4].SetActive(false);
			more_enemies[5].SetActive(false);
			more_enemies[6].SetActive(false);
			more_enemies[7].SetActive(false);
			more_enemies[8].SetActive(false);
			more_enemies[9].SetActive(false);
			more_enemies[10].SetActive(false);
			
			
			// Slots 0–11, twelve enemies, are on for level 7, which includes the six used by level
			// 6.
			many_more_enemies[0].SetActive(true);
			many_more_enemies[1].SetActive(true);
			many_more_enemies[2].SetActive(true);
			many_more_enemies[3].SetActive(true);
			many_more_enemies[4].SetActive(true);
			many_more_enemies[5].SetActive(true);
			many_more_enemies[6].SetActive(true);
			many_more_enemies[7].SetActive(true);
			many_more_enemies[8].SetActive(true);
			many_more_enemies[9].SetActive(true);
			many_more_enemies[10].SetActive(true);
			many_more_enemies[11].SetActive(true);
			// Slots 12–19 remain off until level 8.
			many_more_enemies[12].SetActive(false);
			many_more_enemies[13].SetActive(false);
			many_more_enemies[14].SetActive(false);
			many_more_enemies[15].SetActive(false);
			many_more_enemies[16].SetActive(false);
			many_more_enemies[17].SetActive(false);
			many_more_enemies[18].SetActive(false);
			many_more_enemies[19].SetActive(false);
			
		}
		
		else if (PlayerPrefs.GetInt("currentlevel")==8){
						// Level 8 likewise clears the first and second arrays and uses only the
						// third.
						enemies[0].SetActive(false);
			enemies[1].SetActive(false);
			enemies[2].SetActive(false);
			enemies[3].SetActive(false);
			enemies[4].SetActive(false);
			enemies[5].SetActive(false);
			enemies[6].SetActive(false);
			enemies[7].SetActive(false);
			enemies[8].SetActive(false);
			enemies[9].SetActive(false);
			enemies[10].SetActive(false);
			enemies[11].SetActive(false);
			enemies[12].SetActive(false);
			enemies[13].SetActive(false);
			enemies[14].SetActive(false);
			enemies[15].SetActive(false);
			
			
			more_enemies[0].SetActive(false);
			more_enemies[1].SetActive(false);
			more_enemies[2].SetActive(false);
			more_enemies[3].SetActive(false);
			more_enemies[4].SetActive(false);
			more_enemies[5].SetActive(false);
			more_enemies[6].SetActive(false);
			more_enemies[7].SetActive(false);
			more_enemies[8].SetActive(false);
			more_enemies[9].SetActive(false);
			more_enemies[10].SetActive(false);
			
			
			// Slots 0–5, the level 6 group, are turned off here, so level 8 does not simply extend
			// level 7.
			many_more_enemies[0].SetActive(false);
			many_more_enemies[1].SetActive(false);
			many_more_enemies[2].SetActive(false);
			many_more_enemies[3].SetActive(false);
			many_more_enemies[4].SetActive(false);
			many_more_enemies[5].SetActive(false);
			// Slots 6–19, fourteen enemies, are active for level 8, overlapping level 7 only at
			// 6–11.
			many_more_enemies[6].SetActive(true);
			many_more_enemies[7].SetActive(true);
			many_more_enemies[8].SetActive(true);
			many_more_enemies[9].SetActive(true);
			many_more_enemies[10].SetActive(true);
			many_more_enemies[11].SetActive(true);
			many_more_enemies[12].SetActive(true);
			many_more_enemies[13].SetActive(true);
			many_more_enemies[14].SetActive(true);
			many_more_enemies[15].SetActive(true);
			many_more_enemies[16].SetActive(true);
			many_more_enemies[17].SetActive(true);
			many_more_enemies[18].SetActive(true);
			many_more_enemies[19].SetActive(true);
			
		}
	}
}
