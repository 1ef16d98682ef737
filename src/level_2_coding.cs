/*
 * Counts Bullet-tagged colliders entering this object's trigger. On the fifteenth, it activates
 * success[0], enables the move_train component on the object named "separate", and sets okk, which
 * makes OnGUI show a banner and an OK button. Pressing the button, or the scheduled complete,
 * activates success[1] and ends the display.
 */
using UnityEngine;

public class level_2_coding : MonoBehaviour {
	
	public int count;
	Vector3 scale;
	public GameObject[] success;
	public GUIStyle font;
	public bool free;
	bool showBanner;
	public GameObject[] off_arrows;
	public Texture background;
	public GUIStyle ok;
	public static bool okk;
	public GameObject pasue;
	
		private float originalWidth = 1024.0f;
	private float originalHeight = 768.0f;

	// Use this for initialization
	void Start () {
	okk=false;
		showBanner= false;
		success[0].SetActive(false);
		success[1].SetActive(false);
		
	}
	
	
		void complete(){
		success[1].SetActive(true);
		showBanner= false;
		
		okk=false;
		
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.transform.tag=="Bullet"){
			count=count+1;
			// The equality test fires only on the fifteenth hit; later hits go past 15 and never
			// match again.
			if (count==15){
				arrow_of_2.a = true;
			success[0].SetActive(true);
			GameObject.Find("separate").GetComponent<move_train>().enabled=true;
				
				
				if(GameObject.Find("separate").GetComponent<move_train>().enabled){
					showBanner=true;
					off_arrows[0].SetActive(false);
				okk=true;
				}
			}
		}
		
	}
	void OnGUI() {
		
		// The GUI is laid out in 1024×768 units and scaled to the screen; on a 2048×1536 screen
		// both factors are 2.
		scale.x = Screen.width / originalWidth; 
		scale.y = Screen.height / originalHeight;
		scale.z = 1;
	Matrix4x4 oldMatrix = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);

		
		
		if (showBanner==true){
			
			
			GUI.DrawTexture(new Rect(112, (originalHeight/2)-70, 800, 110), background);
			
			pasue.SetActive(false);
			GUI.Label(new Rect(200, (originalHeight/2)-60, 100, 100), "Wao you got these biological weapons from",font);
			
			GUI.Label(new Rect(340, (originalHeight/2)-10, 100, 100), "these savages. well-done",font);
			
		}
		
		
		
		
		
				// While okk is true, each OnGUI pass schedules complete for ten seconds later.
				if(okk==true){
				
				
				Invoke("complete",10f);
			
				if (GUI.Button(new Rect(777, (originalHeight/2)+30,131,65), string.Empty,ok)){
					Debug.Log("touching");
					
					success[1].SetActive(true);
					okk=false;
					showBanner= false;
				}
				}
				
	GUI.matrix = oldMatrix;		
	}
	
}
