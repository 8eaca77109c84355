/*
 * Plays the intro cutscene through two coroutines started together in Start: RunIntro drives the
 * images, particles, explosion sound and closing fade, and RunText times the whispers and
 * captions. Fades advance once per fixed update, while pauses wait in real seconds. The blackout
 * image is shared: BlendInBackground2 uses it as a fading white flash, and RunIntro later reuses
 * it for the final fade before loading Home. Update loads Title on any key after two real seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;

public class intro_managment : MonoBehaviour {

	public GameObject gameobject_image1;
	public GameObject gameobject_image2;
	public GameObject gameobject_image_blackout;
	
	public Text text_upper;
	public Text text_upper_demonic;
	public Text text_white;

	public GameObject gameobject_fingerinfarct;
	
	public ParticleSystem particlesystem_clouds;
	public ParticleSystem particlesystem_explosion1;
	public ParticleSystem particlesystem_explosion2;
	public ParticleSystem particlesystem_raining_dust;
	public ParticleSystem particlesystem_raining_dust1;
	public ParticleSystem particlesystem_raining_dust2;

	public AudioSource audio_whisper;
	public AudioSource audio_whisper1;
	public AudioSource audio_explosion;

	public GameObject music_intro_background;

	
	float time_since_play_start;
	
	void Start ()
	{
		// The music plays at the saved volume, but the whole object is switched off unless
		// state_music is 1.
		music_intro_background.GetComponent<AudioSource>().volume = globals.music_volume;
		music_intro_background.GetComponent<AudioSource>().Play();
		if (globals.state_music==1)				
			music_intro_background.SetActive(true);
		else
			music_intro_background.SetActive(false);
		
		// clear out the texts from inspector
		text_upper.text = string.Empty; 
		text_upper_demonic.text = string.Empty; 
		text_white.text = string.Empty; 
		
		time_since_play_start = Time.realtimeSinceStartup;

		// Each coroutine runs up to its first yield here; RunIntro only touches image1 before
		// yielding, so hiding the other images right after is still in time.
		StartCoroutine(RunIntro());
		StartCoroutine(RunText());
		
		gameobject_image_blackout.SetActive(false);
		gameobject_image2.SetActive(false);
		gameobject_fingerinfarct.SetActive(false);
	}
	
	
	void Update ()
	{// if player button mash during intro, to skip it
		
		if (Input.anyKey &&  (Time.realtimeSinceStartup-time_since_play_start>2) ) // make sure player isn't accidentaly skipping intro
		{
			SceneManager.LoadScene ("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Title");
		}		
	}

	IEnumerator RunIntro()
	{
		Color col = gameobject_image1.GetComponent<Image>().color;
		col.a = 0f;

		// Runs 1000 fixed steps: alpha gains 0.0015 per step and reaches 1 after 667 steps, then
		// holds, while the image rises 10 units in total.
		for (int i=0;i<1000;i++)
		{
			if (col.a<1)	
				col.a += 0.0015f;

			gameobject_image1.transform.Translate(new Vector3(0,0.01f,0));

			gameobject_image1.GetComponent<Image>().color=col;
			yield return new WaitForFixedUpdate();
		}
		
		// do explosion
		yield return new WaitForSecondsRealtime(1); 
		audio_explosion.GetComponent<sound_volume>().MyPlay();

		StartCoroutine(BlendInBackground2());

		particlesystem_explosion1.Play();
		particlesystem_explosion2.Play();
		particlesystem_clouds.Stop();
		 
		yield return new WaitForSecondsRealtime(6);

		particlesystem_raining_dust.Play();
		particlesystem_raining_dust1.Play();
		particlesystem_raining_dust2.Play();
		
		
		// Copies image1's faded-in colour onto image2, so image2 fades from about full alpha to 0
		// in roughly 200 steps.
		col = gameobject_image1.GetComponent<Image>().color;
		while (col.a > 0)
		{
			col.a-=0.005f;
			gameobject_image2.GetComponent<Image>().color=col;
			yield return new WaitForFixedUpdate();
		}

		gameobject_image2.SetActive(false);

		yield return new WaitForSecondsRealtime(12); 
		// Reuses the blackout image as a transparent white overlay; over about 200 steps the music
		// loses roughly 0.8 volume.
		gameobject_image_blackout.GetComponent<Image>().color=new Color(1,1,1,0f);
		gameobject_image_blackout.SetActive(true);
		col = gameobject_image_blackout.GetComponent<Image>().color;
		while (col.a < 1)
		{
			col.a+=0.005f;
			gameobject_image_blackout.GetComponent<Image>().color=col;
			yield return new WaitForFixedUpdate();
			music_intro_background.GetComponent<AudioSource>().volume -= 0.004f;
		}
		SceneManager.LoadScene("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Home");
	}
	
	IEnumerator RunText()
	{
		// Real-time schedule from Start: caption at 9 s, second whisper at 9.5 s, fade-out from
		// 14.5 s, finger image at 26.5 s, title at 32.5 s.
		yield return new WaitForSecondsRealtime(9); 

		audio_whisper.GetComponent<sound_volume>().MyPlay();
		StartCoroutine(BlendInText(text_upper_demonic,globals.TEXT_INTRO01, 0.005f));

		yield return new WaitForSecondsRealtime(0.5f); 
		audio_whisper1.GetComponent<sound_volume>().MyPlay();
		
		yield return new WaitForSecondsRealtime(5); 
		StartCoroutine(BlendOutText(text_upper_demonic,globals.TEXT_INTRO01, 0.005f));

		yield return new WaitForSecondsRealtime(12); 

		StartCoroutine(BlendInFingerInfarct());
		
		yield return new WaitForSecondsRealtime(6); 
		StartCoroutine(BlendInText(text_white,globals.TEXT_C01E01_TITLE, 0.005f));
	}

	/// <summary>
	/// Keeps the text's RGB but forces alpha to 0, raising it by speed per fixed step; the last
	/// write pins the overshoot to exactly 1.
	/// </summary>
	IEnumerator BlendInText(Text text, string s, float speed)
	{ // makes a text blend in
		Color col = text.color;
		col.a = 0f;

		text.text  = s;
		while (col.a < 1)
		{
			col.a += speed;
			text.color = col;
			yield return new WaitForFixedUpdate();
		}
		col.a = 1f;
		text.color = col;
	}
	
	IEnumerator BlendOutText(Text text, string s, float speed)
	{ // makes a text blend out
		Color col = text.color;
		col.a = 1f;
		
		text.text  = s;
		while (col.a > 0)
		{
			col.a -= speed;
			text.color = col;
			yield return new WaitForFixedUpdate();
		}
		col.a = 0f;
		text.color = col;
	}

	
	/// <summary>
	/// The overlay turns opaque white before image2 appears and image1 hides, so the swap happens
	/// behind it; it then fades over about 100 steps.
	/// </summary>
	IEnumerator BlendInBackground2()
	{
		Color col = new Color(1,1,1,1);

		gameobject_image_blackout.GetComponent<Image>().color=col;
		gameobject_image2.SetActive(true);
		gameobject_image_blackout.SetActive(true);
		gameobject_image1.SetActive(false);

		while (col.a > 0)
		{
			col.a -= 0.01f;
			gameobject_image_blackout.GetComponent<Image>().color=col;
			yield return new WaitForFixedUpdate();
		}

	}
	
	/// <summary>
	/// Set transparent before activation so the image never shows at full opacity.
	/// </summary>
	IEnumerator BlendInFingerInfarct()
	{
		Color col = new Color(1,1,1,0f);
		gameobject_fingerinfarct.GetComponent<Image>().color=col;
		gameobject_fingerinfarct.SetActive(true);
		
		while (col.a < 1)
		{
			col.a += 0.01f;
			gameobject_fingerinfarct.GetComponent<Image>().color=col;
			yield return new WaitForFixedUpdate();
		}

	}
}
