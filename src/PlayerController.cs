using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public GameObject motion_blur_attack1;
    public GameObject motion_blur_attack3;

    private Animator animator;
    private int animation_state;

    // Use this for initialization
    void Start ()
    {
        // set up necessary stuff
        animator = GetComponent<Animator>();
        animation_state = 0;
        if (motion_blur_attack1 != null)
            // adjust the color of the attack trail
            motion_blur_attack1.gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1 - (globals.mojo_to_use / 10.0f), 1 - (globals.mojo_to_use / 10.0f));
        if (motion_blur_attack3 != null)
            // adjust the color of the attack trail
            motion_blur_attack3.gameObject.GetComponent<SpriteRenderer>().color = new Color(1, 1 - (globals.mojo_to_use / 10.0f), 1 - (globals.mojo_to_use / 10.0f));
    }

    public void Tickle()
    {
        animator.SetBool("tickled", true);

        StartCoroutine("BackToNoTickle");
    }

    // handle chopping (set animation so we can do it)
    public void Chop()
    {
        int old_state = animation_state;

        // pick a chop animation different from the last one
        while (animation_state == old_state)
        {
            // The float range includes both ends. Values below 70 give about a 70% chance of a
            // state from 1 to 3, and the rest give 4 or 5, since the int upper bound is excluded.
            if (Random.Range(1.0f, 100.0f) < 70.0f)
            {
                animation_state = Random.Range(1, 4);
            }
            else
            {
                animation_state = Random.Range(4, 6);
            }
        }

        animator.SetInteger("player_state", animation_state);

        StartCoroutine("BackToBaseAnimation");
    }

    // wait a frame for the chopping animation to start before moving back to the base animation (animation_state 0)
    IEnumerator BackToBaseAnimation()
    {
        // The reset waits past the end of the frame and the next physics step, so the Animator
        // reads the chop state at least once before it goes back to 0.
        yield return new WaitForEndOfFrame();
        yield return new WaitForFixedUpdate();

        animator.SetInteger("player_state", 0);
    }

    // wait half a second for the tickle animation to resolve before moving back to not tickled
    IEnumerator BackToNoTickle()
    {
        // Each tickle starts its own reset, so overlapping tickles clear the flag 0.5 s after the
        // first of them.
        yield return new WaitForSeconds(0.5f);

        animator.SetBool("tickled", false);
    }

    // handle having been hit by another (set animation so we can do it)
    public void GotHit()
    {
        animator.SetBool("player_is_hit", true);

        StartCoroutine("BackToNotHit");
    }

    // wait briefly for the hit-reaction animation to resolve before moving back to not_hit
    IEnumerator BackToNotHit()
    {
        // The hit flag only stays set for 0.1 s, which is long enough for the Animator to pick up
        // the transition.
        yield return new WaitForSeconds(0.1f);

        animator.SetBool("player_is_hit", false);
    }
}
