/*
 * Shows the home-scene talker and its speech bubbles. OnEnable loads the home UI asset bundle into
 * globals when absent and activates one talker, the king at game level 1 or a random one
 * otherwise. Each Talk method cancels any running fade, shows a bubble sprite from that bundle,
 * picks a line by the highest level ever reached, rerolling to avoid repeating the current text,
 * then starts DelayedRemoveTalkBubble, which waits by text length and fades text and bubble out.
 * The Talk methods read the bundle that OnEnable loads, so OnEnable must run first.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.IO;

public class story : MonoBehaviour
{
	public GameObject gameobject_image_talkbubble;
	public Text text_talking;

	// talkers
	public GameObject gameobject_king;
	public GameObject gameobject_friend;
	public GameObject gameobject_alchemist;
	/// <summary>
	/// 1 is the king, 2 the friend, 3 the alchemist.
	/// </summary>
	int active_talker=0;

	public void OnEnable()
	{
		// Loaded once and kept in globals, so later enables reuse the same bundle instead of
		// loading it again.
		if (!globals.assetbundle_c01e01_home_ui) { globals.assetbundle_c01e01_home_ui = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, globals.PATH_ASSET_C01E01_HOME_UI)); }

		// disable all talkers
		gameobject_king.SetActive(false);
		gameobject_friend.SetActive(false);
		gameobject_alchemist.SetActive(false);

		if (globals.game_level==1)
		{// make sure you talk to the king first when in a new game
			active_talker=1;
			gameobject_king.SetActive(true);
		}
		else
		{// set random talker if not a new game start
			// Integer Range excludes its maximum, so this yields 1, 2 or 3, one per talker case.
			active_talker=UnityEngine.Random.Range(1,4);

			switch (active_talker)
			{	case(1):
				gameobject_king.SetActive(true);
				break;
				case(2):
				gameobject_friend.SetActive(true);
				break;
				case(3):
				gameobject_alchemist.SetActive(true);
				break;
				default:
				Debug.Log("error in story system");
				break;
			}
		}

		gameobject_image_talkbubble.SetActive(false);
		return;
	}

	public void TalkKing()
	{
		int infinate_prevention_counter=0;
		string text_before = text_talking.text;

		// Stops any pending fade and restores full alpha, so a new line starts opaque even if the
		// last one was mid-fade.
		InstantRemoveTalkBubble();

		gameobject_image_talkbubble.SetActive(true);
		gameobject_image_talkbubble.GetComponent<Image>().sprite=globals.assetbundle_c01e01_home_ui.LoadAsset<Sprite>("talkbubble_king");
		
		// Rerolls while the pick equals the previous text; the counter passes checks at 0 through
		// 9, so at most 11 draws are made before a repeat is accepted.
		do
		{
			// Range(1,3) gives 1 or 2, a coin flip per tier, and each met tier overwrites the
			// last: at max level 120 a 03 line is kept, and at 250 or more without extro_done a 05
			// line stays.
			text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_KING01A : globals.TEXT_TALK_KING01B;

			if (globals.max_game_level_ever_reached>=50) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_KING02A : globals.TEXT_TALK_KING02B; }
			if (globals.max_game_level_ever_reached>=100) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_KING03A : globals.TEXT_TALK_KING03B; }
			if (globals.max_game_level_ever_reached>=150) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_KING04A : globals.TEXT_TALK_KING04B; }
			if (globals.max_game_level_ever_reached>=200) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_KING05A : globals.TEXT_TALK_KING05B; }
			if (globals.max_game_level_ever_reached>=250 && globals.extro_done) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_KING06A : globals.TEXT_TALK_KING06B; }
		}
		while (text_before==text_talking.text && infinate_prevention_counter++ < 10); // make sure the text is different from previous text
		
		// Started after InstantRemoveTalkBubble stopped all coroutines, so this fade is the only
		// one running.
		StartCoroutine(DelayedRemoveTalkBubble());
	}

	public void TalkFriend()
	{
		int infinate_prevention_counter=0;
		string text_before = text_talking.text;

		InstantRemoveTalkBubble();
		
		gameobject_image_talkbubble.SetActive(true);
		// Same selection and reroll as TalkKing, with the friend's bubble sprite and line pairs.
		gameobject_image_talkbubble.GetComponent<Image>().sprite=globals.assetbundle_c01e01_home_ui.LoadAsset<Sprite>("talkbubble_zaria");
		
		do
		{
			text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_FRIEND01A : globals.TEXT_TALK_FRIEND01B;
			
			if (globals.max_game_level_ever_reached>=50) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_FRIEND02A : globals.TEXT_TALK_FRIEND02B; }
			if (globals.max_game_level_ever_reached>=100) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_FRIEND03A : globals.TEXT_TALK_FRIEND03B; }
			if (globals.max_game_level_ever_reached>=150) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_FRIEND04A : globals.TEXT_TALK_FRIEND04B; }
			if (globals.max_game_level_ever_reached>=200) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_FRIEND05A : globals.TEXT_TALK_FRIEND05B; }
			if (globals.max_game_level_ever_reached>=250 && globals.extro_done) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_FRIEND06A : globals.TEXT_TALK_FRIEND06B; }
		}
		while (text_before==text_talking.text && infinate_prevention_counter++ < 10); // make sure the text is different from previous text


		StartCoroutine(DelayedRemoveTalkBubble());
	}

	public void TalkAlchemist()
	{
		int infinate_prevention_counter=0;
		string text_before = text_talking.text;

		InstantRemoveTalkBubble();
		
		gameobject_image_talkbubble.SetActive(true);
		// Same selection and reroll as TalkKing, with the alchemist's bubble sprite and line
		// pairs.
		gameobject_image_talkbubble.GetComponent<Image>().sprite=globals.assetbundle_c01e01_home_ui.LoadAsset<Sprite>("talkbubble_alchemist");
		
		do
		{
			text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_ALCHEMIST01A : globals.TEXT_TALK_ALCHEMIST01B;
			
			if (globals.max_game_level_ever_reached>=50) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_ALCHEMIST02A : globals.TEXT_TALK_ALCHEMIST02B; }
			if (globals.max_game_level_ever_reached>=100) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_ALCHEMIST03A : globals.TEXT_TALK_ALCHEMIST03B; }
			if (globals.max_game_level_ever_reached>=150) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_ALCHEMIST04A : globals.TEXT_TALK_ALCHEMIST04B; }
			if (globals.max_game_level_ever_reached>=200) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_ALCHEMIST05A : globals.TEXT_TALK_ALCHEMIST05B; }
			if (globals.max_game_level_ever_reached>=250 && globals.extro_done) { text_talking.text = UnityEngine.Random.Range(1,3)==1? globals.TEXT_TALK_ALCHEMIST06A : globals.TEXT_TALK_ALCHEMIST06B; }
		}
		while (text_before==text_talking.text && infinate_prevention_counter++ < 10); // make sure the text is different from previous text
		
		
		StartCoroutine(DelayedRemoveTalkBubble());
	}
	

	/// <summary>
	/// Adds puredust_in_bag to the first four entries of puredust_items, so that array needs at
	/// least four entries.
	/// </summary>
	int SkillsAquired()
	{
		int sum = globals.puredust_in_bag;
		for (int i=0; i < 4; i++)
		{
			sum+=globals.puredust_items[i];
		}
		return sum;
	}


	void InstantRemoveTalkBubble()
	{
		// Stops every coroutine on this behaviour, which includes any DelayedRemoveTalkBubble
		// still waiting or fading.
		StopAllCoroutines();
		
		Image image_talk_text_object = gameobject_image_talkbubble.GetComponent<Image>();
		
		gameobject_image_talkbubble.SetActive(false);
		Color col = text_talking.color;
		Color col_image = image_talk_text_object.color;
		
		col.a = 1f;
		col_image.a = 1f;
		
		text_talking.color = col;
		image_talk_text_object.color = col_image;


	}

	IEnumerator DelayedRemoveTalkBubble()
	{
		Image image_talk_text_object = gameobject_image_talkbubble.GetComponent<Image>();
		
		Color col = text_talking.color;
		Color col_image = image_talk_text_object.color;
		
		// Scaled time, 1 s plus 0.1 s per character: a 40-character line stays 5 s before fading.
		yield return new WaitForSeconds(1f+text_talking.text.Length/10f); // time between when talk text appears and when it dissapears
		// Text and bubble both lose 0.01 alpha per fixed step, about 100 steps from full; the
		// bubble stops once it reaches 0.
		while (text_talking.color.a >0)
		{
			col.a -= 0.01f;
			
			if (col_image.a > 0)
			{
				col_image.a -= 0.01f;
				image_talk_text_object.color = col_image;
			}
			
			text_talking.color = col;
			
			yield return new WaitForFixedUpdate();
		}
		
		// Hidden first, then alpha reset to 1, so the next activation shows the bubble and text
		// fully opaque.
		gameobject_image_talkbubble.SetActive(false);
		
		col.a = 1f;
		col_image.a = 1f;
		
		text_talking.color = col;
		image_talk_text_object.color = col_image;
	}

}
