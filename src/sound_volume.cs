/*
 * Plays this object's AudioSource at globals.sound_volume only while globals.state_sound is 1, and
 * can destroy the object once playback stops.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class sound_volume : MonoBehaviour {

    public sound_volume() { }

    public void MyPlay()
    {
        if (globals.state_sound == 1) {
            this.gameObject.GetComponent<AudioSource>().volume = globals.sound_volume;
            this.gameObject.GetComponent<AudioSource>().Play();
        }
    }

    public void MyPlayDestroyAfterFinish()
    {
        if (globals.state_sound == 1) {
            this.gameObject.GetComponent<AudioSource>().volume = globals.sound_volume;
            this.gameObject.GetComponent<AudioSource>().Play();
        }
        StartCoroutine(DestroySelfAfterFinish());
    }

    public void DestroySelf()
    {
        Destroy(this.gameObject);
    }

    IEnumerator DestroySelfAfterFinish()
    {
        // Polls every half second of real time, so timeScale does not slow it. When sound is off
        // nothing plays, and the object is destroyed at once.
        while (this.gameObject.GetComponent<AudioSource>().isPlaying) { yield return new WaitForSecondsRealtime(0.5F); }
        DestroySelf();
        yield return null;
    }

}
