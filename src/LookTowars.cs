using UnityEngine;
public class LookTowars : MonoBehaviour {
    Transform player;
    
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
        //find player
        player = GameObject.Find("Main Camera").transform;
        
        // Look at the target.
        // Points the forward axis at the camera each frame, so markers always face the view.
        transform.rotation = Quaternion.LookRotation(player.position - transform.position);
       
    }
}
