using UnityEngine;
//set when the level 2 mission is done
public class arrow_of_2 : MonoBehaviour {

	public static bool a;
}
