/*
 * Counts bullet hits on this trigger during level three, and on the 15th hit starts the train
 * named "train_for_level3" and raises the banner flags. OnGUI then draws a scaled banner and an OK
 * button. Pressing the button, or complete() invoked after 10 seconds, shows success[1] and clears
 * both flags. Start hides both success objects, so success needs at least two entries.
 */
using UnityEngine;
using UnityEngine.UI;
// completing the train passing mission
public class level_3_codong : MonoBehaviour {
    public int count;

    public GameObject[] success;
    public GUIStyle font;
    /// <summary>
    /// Static, so other classes and any other instance share it; Start resets it whenever this
    /// component starts.
    /// </summary>
    public static bool okk;
    public Vector3 scale;
    public GameObject[] off_arrows;
    public Texture background;
    public GUIStyle ok;
    
    bool showBanner;
    
    public GameObject pasue;
    public float originalWidth = 1024f; // Define here the original resolution
    public float originalHeight = 768f;
    // Use this for initialization
    void Start () 
    {
        showBanner = false;
        okk = false;
        success[0].SetActive(false);
        success[1].SetActive (false);
    }
    
    // Update is called once per frame
    void Update () 
    {
    
    }
    void complete()
    {
        success [1].SetActive (true);
        okk = false;
        showBanner = false;
    }
    void OnTriggerEnter(Collider other)
    {
        // Hits count only while PlayerHelthScript.three is set; other tags, or hits outside that
        // state, leave count unchanged.
        if (other.transform.tag == "Bullet" && PlayerHelthScript.three)
        {
            Debug.Log("triigring");
            count++;
            // The test is equality, not >=, so the mission completes only on the 15th hit; later
            // hits keep raising count with no effect.
            if (count == 15)
            {
                success[0].SetActive(true);
                off_arrows[0].SetActive(false);
                GameObject.Find("train_for_level3").GetComponent<move_train>().enabled = true;
                if (GameObject.Find("train_for_level3").GetComponent<move_train>().enabled == true)
                {
                    showBanner = true;
                    off_arrows[0].SetActive(false); 
                    okk = true;
                }
                
            }
            
        }
    }
    void OnGUI()
    {
        // Layout is in a 1024x768 space; on a 2048x1536 screen scale becomes (2, 2, 1), so the
        // 800-wide banner draws 1600 pixels wide.
        scale.x = Screen.width / originalWidth; // calculate hor scale
        scale.y = Screen.height / originalHeight; // calculate vert scale
        scale.z = 1;
        
       
        var svMat = GUI.matrix;
          // store current matrix
        // substitute matrix - only scale is altered from standard
       
        
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
        if (showBanner == true)
       {
            GUI.DrawTexture(new Rect(112f, originalHeight / 2 - 70, 800f, 110), background);
            GUI.Label(new Rect(150, originalHeight / 2 - 40, 100f, 100f), "That's great. No more military vehicles for them.", font);
            Debug.Log("That's great. No more military vehicles for them." + showBanner);
        }
        if (okk == true)
        {
            // Schedules complete() for 10 seconds later, which gives the same result as the button
            // if the player never presses it.
            Invoke("complete", 10f);
            
            if (GUI.Button(new Rect(775, originalHeight / 2 +30, 131, 65), string.Empty, ok))
            {
                print("touching");
                success[1].SetActive(true);
                okk = false;
                showBanner = false;
            }
        }
        GUI.matrix = svMat; // restore matrix before returning
    }

}
