/*
 * Runs one of two timed reactions to the space key, chosen by isFun: a punch animation driven
 * through the Animator's isPunch flag, or tinting the box red and then back to blue. A press
 * starts a run, the shared time countdown drains each frame, and reaching zero ends the effect and
 * refills the countdown.
 */
using UnityEngine;

public class PunchController : MonoBehaviour
{
    // Start is called before the first frame update

    public bool isFun;
    public Animator anim;

    /// <summary>
    /// Each run lasts 3 s (punch) or 2 s (box).
    /// </summary>
    float time;
    public GameObject box;
    public Material red;
    public Material blue;

    bool isBoxRed;
    bool isPunching;

    void Start()
    {
        // Overwrites any Animator set in the Inspector with the one on this object.
        anim = this.gameObject.GetComponent<Animator>();
        isPunching = false;
        time = isFun ? 3 : 2;
    }

    // Update is called once per frame
    void Update()
    {

        if (isFun)
        {

            // Holding space past the countdown's end restarts the run on the next frame.
            if (Input.GetKey(KeyCode.Space))
            {
                isPunching = true;
            }
            if (isPunching)
            {
                anim.SetBool("isPunch", true);
                time -= Time.deltaTime;
                if (time <= 0)
                {

                    // Refills to the same length Start chose, so every punch run matches the
                    // first.
                    time = 3;
                    isPunching = false;
                    anim.SetBool("isPunch", false);
                }
            }
        }

        else {

            if (Input.GetKey(KeyCode.Space))
            {
                isBoxRed = true;
            }

            if (isBoxRed)
            {
                box.GetComponent<Renderer>().material = red;
                time -= Time.deltaTime;
                if (time <= 0)
                {

                    time = 2;
                    isBoxRed = false;

                    box.GetComponent<Renderer>().material = blue;
                }
            }

        }
        
       
        

        
    }

}
