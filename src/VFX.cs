/*
 * Shows the effect object for a countdown after a key press: X when isX is set, which also turns
 * the box red until the effect ends, otherwise space.
 */
using UnityEngine;

public class VFX : MonoBehaviour
{

    bool isActive;

    public bool isX;

    public GameObject effect;
    public float effectTime;

    public GameObject box;
    public Material red;
    public Material blue;

    void FixedUpdate()
    {

        if (isX)
        {

            if (Input.GetKey(KeyCode.X))
            {

                isActive = true;
                box.GetComponent<Renderer>().material = red;
            }
        }

        else if (Input.GetKey(KeyCode.Space))
        {
            isActive = true;
        }


        if (isActive)
        {
            effect.SetActive(true);
            // Inside FixedUpdate this returns the fixed timestep, so the countdown drains per
            // physics step.
            effectTime -= Time.deltaTime;
            if(effectTime <= 0)
            {
                effect.SetActive(false);
                isActive = false;

                // After the first run, every run lasts 3 s whatever effectTime was set to in the
                // Inspector.
                effectTime = 3;

                if (isX)
                {
                    box.GetComponent<Renderer>().material = blue;
                }

            }
        }
        

        

    }
}
