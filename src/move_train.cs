using UnityEngine;
//moving the train
public class move_train : MonoBehaviour {

	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
        // Moves 500 units per second along local negative z, whatever the frame rate.
        transform.Translate(0,0,-500f * Time.deltaTime);
	}
}
