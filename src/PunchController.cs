using UnityEngine;

/// <summary>
/// Space held starts a timed run that keeps going after release; isFun picks punch animation or red
/// box.
/// </summary>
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

    bool fart;
    bool poo;

    void Start()
    {
        // Overwrites any Animator set in the Inspector with this object's own.
        anim = this.gameObject.GetComponent<Animator>();
        poo = false;
        time = isFun ? 3 : 2;
    }

    // Update is called once per frame
    void Update()
    {

        if (isFun)
        {

            if (Input.GetKey(KeyCode.Space))
            {
                poo = true;
            }
            if (poo)
            {
                anim.SetBool("isPunch", true);
                time -= Time.deltaTime;
                if (time <= 0)
                {

                    // Reset happens only when a run ends, so holding space restarts it straight
                    // away.
                    time = 3;
                    poo = false;
                    anim.SetBool("isPunch", false);
                }
            }
        }

        else {

            if (Input.GetKey(KeyCode.Space))
            {
                fart = true;
            }

            if (fart)
            {
                box.GetComponent<Renderer>().material = red;
                time -= Time.deltaTime;
                if (time <= 0)
                {

                    time = 2;
                    fart = false;

                    box.GetComponent<Renderer>().material = blue;
                }
            }

        }
        
       
        

        
    }

}
