using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;
using System;

/// <summary>
/// Pages through 25 enemy cards, 5 zones of 5 enemies each, indexed by globals.trophy_zone_to_show
/// and trophy_enemy_to_show.
/// </summary>
public class trophy : MonoBehaviour {

	public GameObject gameobject_card;
	public GameObject gameobject_button_next;
	public GameObject gameobject_button_prev;
	public Text text_tutorial;
	GameObject object_enemy;
	
	void Start ()
	{
		// disable prev button if at start of trophy list
		if (globals.trophy_enemy_to_show ==0 && globals.trophy_zone_to_show==0)
		{
			// Zone 0 enemy 0 is the first card, so there is nothing before it.
			gameobject_button_prev.GetComponent<Button>().interactable=false;
		}
		// disable next button if at end of trophy list
		if (globals.trophy_enemy_to_show ==4 && globals.trophy_zone_to_show==4)
		{
			// Zone 4 enemy 4 is the last card of the 25.
			gameobject_button_next.GetComponent<Button>().interactable=false;
		}

		UpdateTrophy();
	}
	

	void UpdateTrophy () // updating the texts on the show trophy card
	{
		text_tutorial.text = globals.TEXT_TUTORIAL_TROPHY;

		// Allows index 5, one past the last card, even though the buttons only reach 4.
		if (globals.trophy_zone_to_show<0 ||globals.trophy_zone_to_show>5||globals.trophy_enemy_to_show<0 || globals.trophy_enemy_to_show>5)
			return;

		// make sure this only plays the first time you view the newly unlocked trophy, resetting the new flag
		globals.new_trophy = false; 

		MakeCard(globals.trophy_zone_to_show, globals.trophy_enemy_to_show); // get enemy stuff and put on card
	}

	void MakeCard(int zone, int enemy_i) // get enemy stuff and put on card
	{ // alter trophy card's image and text elements based on enemy stats
		Color color_black= new Color(0f,0,0f,1f);
		Color color_white= new Color(1f,1f,1,1);

		if (!globals.assetbundle_ui) { globals.assetbundle_ui = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, globals.PATH_ASSET_UI)); }
		// Each zone bundle loads once from StreamingAssets as "zone" plus the number and stays
		// cached in globals.assetbundle_zone.
		if (!globals.assetbundle_zone[zone]) { globals.assetbundle_zone[zone] = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath,"zone"+zone) ); }

		// load the enemy and get its data:
		object_enemy=Instantiate (globals.assetbundle_zone[zone].LoadAsset<GameObject>("enemy" + enemy_i.ToString() )); // Load enemy, instantiate out of memory

		gameobject_card.transform.Find("zone_background").GetComponent<Image>().sprite=globals.assetbundle_zone[zone].LoadAsset<Sprite>("trophy_card_background"+zone.ToString());
		gameobject_card.transform.Find("enemy_portrait").GetComponent<Image>().sprite=globals.assetbundle_zone[zone].LoadAsset<Sprite>("portrait"+enemy_i.ToString());
		// Flat card index is zone*5+enemy_i, so zone 2 enemy 3 is card 13 (shown as 14).
		gameobject_card.transform.Find("Text_artist").GetComponent<Text>().text = MakeArtistText(object_enemy, (zone*globals.MAX_ENEMIES_PER_ZONE)+enemy_i);
		gameobject_card.transform.Find("Text_card_number").GetComponent<Text>().text = MakeCardNumberText(object_enemy, (zone*globals.MAX_ENEMIES_PER_ZONE)+enemy_i);

		// Stats show only once the kill count reaches the enemy's number_needed_to_kill; until
		// then the card is a black silhouette.
		if (globals.count_c01e01_enemies_killed[(zone*globals.MAX_ENEMIES_PER_ZONE)+enemy_i] >= object_enemy.GetComponent<EnemyController>().number_needed_to_kill)// if the enemy has been defeated enough times
		{
			gameobject_card.transform.Find("Text_name").GetComponent<Text>().text = globals.ENEMY_NAME[zone,enemy_i];
			gameobject_card.transform.Find("Text_description").GetComponent<Text>().text = globals.ENEMY_DESCRIPTION[zone,enemy_i];
			gameobject_card.transform.Find("Text_hp").GetComponent<Text>().text = MakeHPText(object_enemy, zone);
			gameobject_card.transform.Find("Text_dps").GetComponent<Text>().text = MakeDPSText(object_enemy, zone);
			gameobject_card.transform.Find("enemy_portrait").GetComponent<Image>().color=color_white;

			// dotter 0 means no dot icon, 1 gives dot1, and any other value gives dot2.
			if (object_enemy.GetComponent<EnemyController>().dotter == 0)
			{
				gameobject_card.transform.Find("Image_dot_left").GetComponent<Image>().sprite = globals.assetbundle_ui.LoadAsset<Sprite>("dot_no");
				gameobject_card.transform.Find("Image_dot_right").GetComponent<Image>().sprite = globals.assetbundle_ui.LoadAsset<Sprite>("dot_no");
			}
			else if (object_enemy.GetComponent<EnemyController>().dotter == 1)
			{
				gameobject_card.transform.Find("Image_dot_left").GetComponent<Image>().sprite = globals.assetbundle_ui.LoadAsset<Sprite>("dot1");
				gameobject_card.transform.Find("Image_dot_right").GetComponent<Image>().sprite = globals.assetbundle_ui.LoadAsset<Sprite>("dot1"); 
			}
			else
			{
				gameobject_card.transform.Find("Image_dot_left").GetComponent<Image>().sprite = globals.assetbundle_ui.LoadAsset<Sprite>("dot2");
				gameobject_card.transform.Find("Image_dot_right").GetComponent<Image>().sprite = globals.assetbundle_ui.LoadAsset<Sprite>("dot2"); 
			}

		}
		else // if the enemy hasn't been defeted enough times
		{// display "unknown" on trophy for each texts and silhoette for the image
			gameobject_card.transform.Find("Text_name").GetComponent<Text>().text = "?";
			// Shows how many kills remain, e.g. 10 needed minus 7 killed gives 3.
			gameobject_card.transform.Find("Text_description").GetComponent<Text>().text = String.Format(globals.TEXT_UNKNOWN_ENEMY_DESCRIPTION,(object_enemy.GetComponent<EnemyController>().number_needed_to_kill-globals.count_c01e01_enemies_killed[(zone*globals.MAX_ENEMIES_PER_ZONE)+enemy_i]).ToString());
			gameobject_card.transform.Find("Text_hp").GetComponent<Text>().text = "?";
			gameobject_card.transform.Find("Text_dps").GetComponent<Text>().text = "?";
			gameobject_card.transform.Find("enemy_portrait").GetComponent<Image>().color=color_black; 

			gameobject_card.transform.Find("Image_dot_left").GetComponent<Image>().sprite = globals.assetbundle_ui.LoadAsset<Sprite>("dot_no");
			gameobject_card.transform.Find("Image_dot_right").GetComponent<Image>().sprite = globals.assetbundle_ui.LoadAsset<Sprite>("dot_no");
		}

		Destroy(object_enemy);
	}

	string MakeHPText(GameObject param_enemy, int zone)
	{
		// HP range covers levels zone*50+1 to (zone+1)*50 at 2% growth per level; zone 0 gives
		// about 510 to 1346 before the modifier.
		float hp_1 = Mathf.Round(500 *( Mathf.Pow(1.02f,(zone*50)+1)) * param_enemy.GetComponent<EnemyController>().adjustable_hp_modifier);
		float hp_2 = Mathf.Round(500 *( Mathf.Pow(1.02f,((zone+1)*50)   )) * param_enemy.GetComponent<EnemyController>().adjustable_hp_modifier);

		return hp_1.ToString() + " - " + hp_2.ToString();

	}
	string MakeDPSText(GameObject param_enemy, int zone)
	{
		// Damage over 0.5/frequency equals damage times twice the frequency; the note asks to keep
		// this in step with EnemyController.
		float dmg_1 = Mathf.Round(4 *( Mathf.Pow(1.02f,(zone*50)+1)) * param_enemy.GetComponent<EnemyController>().adjustable_dmg_modifier / (0.5f/ param_enemy.GetComponent<EnemyController>().adjustable_dmg_frequency_modifier)); // don't alter this without altering enemy controller, hide this formula
		float dmg_2 = Mathf.Round(4 *( Mathf.Pow(1.02f,((zone+1)*50)   )) * param_enemy.GetComponent<EnemyController>().adjustable_dmg_modifier / (0.5f/ param_enemy.GetComponent<EnemyController>().adjustable_dmg_frequency_modifier));// don't alter this without altering enemy controller, hide this formula
		
		return dmg_1.ToString() + " - " + dmg_2.ToString();
	}
	
	string MakeArtistText(GameObject param_enemy, int card_number)
	{
		return globals.TEXT_ARTIST + param_enemy.GetComponent<EnemyController>().artist;
	}
	
	string MakeCardNumberText(GameObject param_enemy, int card_number)
	{
		// Card number is 1-based out of a fixed 25.
		return globals.TEXT_CARD+(card_number+1).ToString() + " / "+ globals.MAX_CARDS.ToString();
	}

	public void ButtonNext()
	{

		// enable back button, because my need to go back after going forwards 1+
		if (globals.trophy_enemy_to_show==0 && globals.trophy_zone_to_show==0) 		{gameobject_button_prev.GetComponent<Button>().interactable=true;}

		// Different if statements depending on what card you are on previously
		if (globals.trophy_enemy_to_show<4)			{globals.trophy_enemy_to_show++;}
		else if (globals.trophy_zone_to_show<4)		{globals.trophy_zone_to_show++; globals.trophy_enemy_to_show=0;}

		// stop the user from going forward passed the last card
		if (globals.trophy_enemy_to_show==4 && globals.trophy_zone_to_show==4)		{gameobject_button_next.GetComponent<Button>().interactable=false;}

		UpdateTrophy();
	}
	public void ButtonPrev()
	{

		// enable back forward button, because my need to go forwards after going backwards 1+
		if (globals.trophy_enemy_to_show==4 && globals.trophy_zone_to_show==4) 		{gameobject_button_next.GetComponent<Button>().interactable=true;}

		// Different if statements depending on what card you are on previously
		if (globals.trophy_enemy_to_show>0)										{globals.trophy_enemy_to_show--;}
		else if (globals.trophy_zone_to_show>0)									{globals.trophy_zone_to_show--; globals.trophy_enemy_to_show = 4;}

		// stop the user from going back passed the first card
		if (globals.trophy_enemy_to_show==0 && globals.trophy_zone_to_show==0)		{gameobject_button_prev.GetComponent<Button>().interactable=false;}
		UpdateTrophy();
	}

}
