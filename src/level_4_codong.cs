/*
 * Counts bullet hits on this trigger during level four. On the 15th hit it enables move_train on
 * "train_for_4", hides the first arrow and sets showBanner and the static okk. OnGUI scales its
 * layout from 1024x768, draws the banner while hiding the pasue object, and offers an OK button.
 * Pressing the button, or complete() invoked after 6 seconds, shows success[1] and clears both
 * flags.
 */
using UnityEngine;
using UnityEngine.UI;
//completing level 4 quest
public class level_4_codong : MonoBehaviour {
    public int count;
    
    public GameObject[] success;
    public bool free;
    public GameObject[] off_arrows;
    public GUIStyle font;
    public Vector3 scale;
    public Texture background;
    public GUIStyle ok;
    
    /// <summary>
    /// Static and separate from level_3_codong.okk; Start clears it along with showBanner.
    /// </summary>
    public static bool okk;

    
    bool showBanner;
    public GameObject pasue;
    public float originalWidth = 1024f; // Define here the original resolution
    public float originalHeight = 768f;
    // Use this for initialization
    void Start () {
        showBanner = false;
        okk = false;
        success[0].SetActive(false);
        success[1].SetActive (false);
    }
    
    // Update is called once per frame
    void Update () {
    
    }
    
    void complete()
    {
        success [1].SetActive (true);
        showBanner = false;
        okk = false;
    }
    void OnTriggerEnter(Collider other)
    {
        // Hits count only while PlayerHelthScript.four is set, which keeps this quest's counter
        // apart from level three's.
        if (other.transform.tag == "Bullet" &&PlayerHelthScript.four)
            {
            count++;
            // Only the exact 15th hit fires; with count starting at 0, that takes fifteen
            // qualifying bullets.
            if (count == 15)
            {
                success[0].SetActive(true);
                off_arrows[0].SetActive(false);
                GameObject.Find("train_for_4").GetComponent<move_train>().enabled = true;
                if(GameObject.Find("train_for_4").GetComponent<move_train>().enabled==true)
                {
                    showBanner = true;
                    okk = true;
                    off_arrows[0].SetActive(false);
                }
               
            }
            
        }
    }
    void OnGUI()
    {
        // specify position, dimensions in 1024 by 768 space
        scale.x = Screen.width / originalWidth; // calculate hor scale
        scale.y = Screen.height / originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // store current matrix
        // substitute matrix - only scale is altered from standard
       
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
        if (showBanner == true)
        {
            GUI.DrawTexture(new Rect(112f, originalHeight / 2 - 70, 800f, 110), background);
            // pasue is deactivated on every banner frame, so it stays hidden until something else
            // re-enables it.
            pasue.SetActive(false);
            GUI.Label(new Rect(190, originalHeight / 2 - 40, 100f, 100f), "T Nice bikes aha. you are doing just great.", font);
        }
        if (okk == true)
        {
            // Six seconds here versus ten in level three; complete() gives the same result as
            // pressing the button.
            Invoke("complete", 6f);
            
            if (GUI.Button(new Rect(777, originalHeight / 2 + 30, 131, 65), string.Empty, ok))
            {
                print("touching");
                success[1].SetActive(true);
                okk = false;
                showBanner = false;
            }
        }
        // Restoring the saved matrix keeps this scale from affecting OnGUI drawing elsewhere.
        GUI.matrix = svMat; // restore matrix before returning
        
    }

    
}
