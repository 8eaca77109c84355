/*
 * Animates a UI Text label that rises and grows, then fades while still rising, and finally
 * destroys its GameObject; Start resets the local transform and starts the FloatingDust coroutine,
 * one step per fixed update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class floating_dust : MonoBehaviour {

    float duration = 150;
    
    // Use this for initialization
    void Start () {
        transform.localScale = new Vector3(1, 1, 1);
        transform.localPosition = new Vector3(0, 0, 0);
        StartCoroutine("FloatingDust");
    }

    IEnumerator FloatingDust() {
        Color my_color = gameObject.GetComponent<Text>().color;
        Vector3 scaler = new Vector3(1, 1, 1);
        // First half is 75 steps with no fading: scale grows 0.01 per axis each step, from 1 to
        // 1.75.
        for (int i = 0; i < duration/2; i ++)
            {
                transform.Translate(new Vector3(0, 0.01f , 0));
                scaler.x += 0.01f;
                scaler.y += 0.01f;
                scaler.z += 0.01f;
                transform.localScale = scaler;
                yield return new WaitForFixedUpdate();

            }

        // Second half continues the same rise and growth, ending at scale 2.5, and adds the fade.
        for (int i = 0; i < duration/2; i++)
        {
            transform.Translate(new Vector3(0, 0.01f, 0));
            scaler.x += 0.01f;
            scaler.y += 0.01f;
            scaler.z += 0.01f;
            transform.localScale = scaler;
            gameObject.GetComponent<Text>().color = my_color;
            // Alpha is written before each 0.01 decrement, so starting from 1 the last shown alpha
            // is 0.26 when Destroy runs.
            my_color.a -= 0.01f;
            yield return new WaitForFixedUpdate();
        }
        Destroy(gameObject);
    }
}
