/*
 * Animates a UI Text label that drifts sideways while fading out, then destroys its own
 * GameObject; Start sets the motion values and resets the transform before launching the Floating
 * coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class floating_combat : MonoBehaviour {

    float floating_speed;
    float away;
    float duration;

    // Use this for initialization
    void Start () {
        floating_speed = 0.02f;
        // Each label gets its own downward drift per step, between -0.006 and 0.
        away = UnityEngine.Random.Range(-0.006f, 0);
        duration = 200;
        transform.localScale = new Vector3(1, 1, 1);
        transform.localPosition = new Vector3(0, 0, 0);
        StartCoroutine("Floating");
    }

    IEnumerator Floating() {
        Color my_color = gameObject.GetComponent<Text>().color;

            for (int i = 0; i < duration; i++)
            {
                transform.Translate(new Vector3(floating_speed, away, 0));
                // The color is written before the alpha is lowered, so the first step shows the
                // original alpha; over 200 steps alpha drops by 1/200 each step.
                gameObject.GetComponent<Text>().color = my_color;
                my_color.a -= 1f / duration;
                yield return new WaitForFixedUpdate();

            }
        
        
        Destroy(gameObject);
    }
}
