/*
 * Drives an options screen: it restores language, audio, autopause and floating-combat settings
 * from PlayerPrefs into toggles, sliders and static globals. Toggle changes are then written back
 * to both, while slider volumes reach PlayerPrefs only through SaveSliderSettings. Start hides the
 * two confirmation canvases, applies the saved language and sets the controls, and only then
 * registers listeners, so the restored values do not fire the handlers. UpdateLanguage loads the
 * chosen language's strings into globals and relabels the screen, ending in UpdateButtons, which
 * rebuilds the three save-slot rows from PlayerPrefs keys. Save and new-game actions either act at
 * once or open a confirmation canvas, keeping the slot in a field until the matching ButtonReally
 * or ButtonReallyNot method closes it.
 */
#pragma warning disable 108

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class options : MonoBehaviour {
	public Canvas		canvas_overwrite;
	public Canvas		canvas_new;
	public Button		button_extro;
	public Scrollbar	scrollbar_credits;
	public Toggle		toggle_english;
	public Toggle		toggle_german;
	public Toggle		toggle_spanish;
	public Toggle		toggle_french;
	public Toggle		toggle_italian;
	public Toggle		toggle_chinese;
	public Toggle		toggle_korean;
	public Toggle		toggle_japanese;
	public Toggle		toggle_autopause;
	public Toggle		toggle_music;
	public Toggle		toggle_sound;
	public Toggle		toggle_floating_combat;
	/// <summary>
	/// Indexed by save slot 0 to 2, like the load, save and new button arrays and the slot
	/// descriptions; UpdateButtons switches on the entry for KEY_ACTIVE_SLOT.
	/// </summary>
	public Toggle[]		toggle_slot = new Toggle[3];
	public Slider		slider_music_volume;
	public Slider		slider_sound_volume;
	public Text			text_version;
	public Text			text_credits1;
	public Text			text_credits2;
	public Text			text_credits3;
	public Text			text_credits4;
	public Text			text_credits5;
	public Text			text_credits6;
	public Text			text_credits7;
	public Text			text_saveload;
	public Text			text_settings;
	public Text			text_language;
	public Text			text_credits;
	public Text			text_replay_intro;
	public Text			text_replay_ending;
	public Text			text_music;
	public Text			text_sound;
	public Text			text_autopause;
	public Text			text_floating_combat;
	public Text			text_overwrite;
	public Text			text_newgame;
	public Text			text_tutorial;
	public Text[]		text_slot_description = new Text[3];
	public Button[]		button_load = new Button[3];
	public Button[]		button_save = new Button[3];
	public Button[]		button_new = new Button[3];
	public GameObject	music;
	public GameObject   gameobject_selector;






	/// <summary>
	/// Slot chosen in ButtonSaveSlot, kept while the overwrite canvas is open so ButtonReallySave
	/// knows where to save.
	/// </summary>
	private int selected_save_slot;
	/// <summary>
	/// Slot chosen in ButtonNewSlot, kept while the new-game canvas is open for ButtonReallyNew.
	/// </summary>
	private int selected_new_slot;

	
	// Use this for initialization
	void Start () {
		canvas_overwrite.enabled = false; 
		canvas_new.enabled = false; 


		// UpdateLanguage also calls UpdateButtons, so the slot rows are labelled before the
		// toggles are set.
		UpdateLanguage();

		InitToggles();

		InitSlider();

		// Listeners are added only after InitToggles and InitSlider, so setting isOn and value
		// from PlayerPrefs does not call the handlers and write the same values straight back.
		toggle_english.onValueChanged.AddListener((bool param) => { ToggleEnglish(param); } );
		toggle_german.onValueChanged.AddListener((bool param) => { ToggleGerman(param); } );
		toggle_french.onValueChanged.AddListener((bool param) => { ToggleFrench(param); } );
		toggle_spanish.onValueChanged.AddListener((bool param) => { ToggleSpanish(param); } );
		toggle_italian.onValueChanged.AddListener((bool param) => { ToggleItalian(param); } );
		toggle_chinese.onValueChanged.AddListener((bool param) => { ToggleChinese(param); } );
		toggle_korean.onValueChanged.AddListener((bool param) => { ToggleKorean(param); } );
		toggle_japanese.onValueChanged.AddListener((bool param) => { ToggleJapanese(param); } );

		toggle_autopause.onValueChanged.AddListener((bool param) => { ToggleAutopause(param); } );
		toggle_music.onValueChanged.AddListener((bool param) => { ToggleMusic(param); } );
		toggle_sound.onValueChanged.AddListener((bool param) => { ToggleSound(param); } );
		toggle_floating_combat.onValueChanged.AddListener((bool param) => { ToggleFloatingCombat(param); } );

		slider_music_volume.onValueChanged.AddListener((float param) => { SliderMusicChanged(param); });
		slider_sound_volume.onValueChanged.AddListener((float param) => { SliderSoundChanged(param); });
	}

	private void InitToggles() {
		// An unknown language code falls back to English, matching the default branch in
		// UpdateLanguage.
		switch(PlayerPrefs.GetInt("KEY_LANGUAGE")) {
			case globals.LANGUAGE_ENGLISH:
				toggle_english.isOn = true;
				break;

			case globals.LANGUAGE_GERMAN:
				toggle_german.isOn = true;
				break;

			case globals.LANGUAGE_FRENCH:
				toggle_french.isOn = true;
				break;

			case globals.LANGUAGE_SPANISH:
				toggle_spanish.isOn = true;
				break;

			case globals.LANGUAGE_ITALIAN:
				toggle_italian.isOn = true;


				break;

			case globals.LANGUAGE_CHINESE:
				toggle_chinese.isOn = true;
				break;

			case globals.LANGUAGE_JAPANESE:
				toggle_japanese.isOn = true;
				break;

			case globals.LANGUAGE_KOREAN:
				toggle_korean.isOn = true;
				break;

			default:
				toggle_english.isOn = true;
				break;

		}



		// Only a stored 1 counts as on; a missing key reads as 0, so autopause, music, sound and
		// floating combat all start off on first run, and each global gets the same 0 or 1 as its
		// toggle.
		if(PlayerPrefs.GetInt("KEY_AUTOPAUSE") == 1) {
			globals.state_autopause = 1;
			toggle_autopause.isOn = true;
		} else {
			globals.state_autopause = 0;
			toggle_autopause.isOn = false;
		}

		if(PlayerPrefs.GetInt("KEY_MUSIC") == 1) {
			globals.state_music = 1;
			toggle_music.isOn = true;
		} else {
			globals.state_music = 0;
			toggle_music.isOn = false;
		}

		if(PlayerPrefs.GetInt("KEY_SOUND") == 1) {
			globals.state_sound = 1;
			toggle_sound.isOn = true;
		} else {
			globals.state_sound = 0;
			toggle_sound.isOn = false;
		}

		if(PlayerPrefs.GetInt("KEY_FLOATING_COMBAT") == 1) {
			globals.state_floating_combat = 1;
			toggle_floating_combat.isOn = true;
		} else {
			globals.state_floating_combat = 0;
			toggle_floating_combat.isOn = false;
		}
	}
	private void InitSlider() {
		// Caps both sliders at 1, the top of the 0 to 1 range that AudioSource.volume uses.
		slider_music_volume.maxValue = 1;
		slider_sound_volume.maxValue = 1;

		// GetFloat yields 0 for a missing key, so both volumes start at 0 until a value has been
		// saved.
		globals.music_volume = PlayerPrefs.GetFloat("KEY_MUSIC_VOLUME");
		slider_music_volume.value = globals.music_volume;

		globals.sound_volume = PlayerPrefs.GetFloat("KEY_SOUND_VOLUME");
		slider_sound_volume.value = globals.sound_volume;
	}

	/// <summary>
	/// Applies the new level to the live music AudioSource at once; PlayerPrefs is written only by
	/// SaveSliderSettings.
	/// </summary>
	public void SliderMusicChanged(float param) {
		globals.music_volume = param;
		music.GetComponent<AudioSource>().volume = globals.music_volume;
	}
	/// <summary>
	/// Stores the sound level in globals.sound_volume for SaveSliderSettings to persist.
	/// </summary>
	public void SliderSoundChanged(float param) {
		globals.sound_volume = param;
		music.GetComponent<AudioSource>().volume = globals.music_volume;
	}
	/// <summary>
	/// Persists both volumes as last set through the sliders; nothing else in this class writes
	/// these two keys.
	/// </summary>
	public void SaveSliderSettings() {
		PlayerPrefs.SetFloat("KEY_MUSIC_VOLUME", globals.music_volume);
		PlayerPrefs.SetFloat("KEY_SOUND_VOLUME", globals.sound_volume);
	}


	/// <summary>
	/// Only the switch-on event stores the language and relabels the screen; a false event does
	/// nothing. The other seven language handlers follow the same pattern.
	/// </summary>
	public void ToggleEnglish(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_ENGLISH);
			UpdateLanguage();
		} else {
		}
	}
	public void ToggleGerman(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_GERMAN);
			UpdateLanguage();
		} else {
		}
	}
	public void ToggleFrench(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_FRENCH);
			UpdateLanguage();
		} else {
		}
	}
	public void ToggleSpanish(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_SPANISH);
			UpdateLanguage();
		} else {
		}
	}
	public void ToggleItalian(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_ITALIAN);
			UpdateLanguage();
		} else {
		}
	}
	public void ToggleChinese(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_CHINESE);
			UpdateLanguage();
		} else {
		}
	}
	public void ToggleJapanese(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_JAPANESE);
			UpdateLanguage();
		} else {
		}
	}
	public void ToggleKorean(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_KOREAN);
			UpdateLanguage();
		} else {
		}
	}
	/// <summary>
	/// Writes PlayerPrefs and the global together, so the running game and the next launch see the
	/// same setting.
	/// </summary>
	public void ToggleAutopause(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_AUTOPAUSE", 1);
			globals.state_autopause = 1;
		} else {
			PlayerPrefs.SetInt("KEY_AUTOPAUSE", 0);
			globals.state_autopause = 0;
		}
	}
	/// <summary>
	/// Turning music on reactivates the music object and starts its AudioSource; turning it off
	/// deactivates the object, which stops its playback.
	/// </summary>
	public void ToggleMusic(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_MUSIC", 1);
			globals.state_music = 1;
			music.SetActive(true);
			music.GetComponent<AudioSource>().Play();
		} else {
			PlayerPrefs.SetInt("KEY_MUSIC", 0);
			globals.state_music = 0;
			music.SetActive(false);
		}
	}
	public void ToggleSound(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_SOUND", 1);
			globals.state_sound = 1;
		} else {
			PlayerPrefs.SetInt("KEY_SOUND", 0);
			globals.state_sound = 0;
		}
	}
	public void ToggleFloatingCombat(bool param) {
		if(param == true) {
			PlayerPrefs.SetInt("KEY_FLOATING_COMBAT", 1);
			globals.state_floating_combat = 1;
		} else {
			PlayerPrefs.SetInt("KEY_FLOATING_COMBAT", 0);
			globals.state_floating_combat = 0;
		}
	}


	public void UpdateLanguage() {
		// The chosen language class's Init runs before the labels below read globals.TEXT_*, so
		// the labels take whatever strings it has just set.
		switch(PlayerPrefs.GetInt("KEY_LANGUAGE")) {

			case globals.LANGUAGE_ENGLISH:
				new english().Init();
				break;

			case globals.LANGUAGE_GERMAN:
				new german().Init();
				break;

			case globals.LANGUAGE_FRENCH:
				new french().Init();
				break;

			case globals.LANGUAGE_SPANISH:
				new spanish().Init();
				break;

			case globals.LANGUAGE_ITALIAN:
				new italian().Init();
				break;

			case globals.LANGUAGE_CHINESE:
				new chinese().Init();
				break;

			case globals.LANGUAGE_JAPANESE:
				new japanese().Init();
				break;

			case globals.LANGUAGE_KOREAN:
				new korean().Init();
				break;

			default:
				new english().Init();
				break;


		}



		text_saveload.text				= globals.TEXT_SAVE_LOAD;
		text_settings.text				= globals.TEXT_SETTINGS;
		text_language.text				= globals.TEXT_LANGUAGE;
		text_credits.text				= globals.TEXT_CREDITS;
		text_replay_intro.text			= globals.TEXT_REPLAY_INTRO;
		text_replay_ending.text			= globals.TEXT_REPLAY_ENDING;
		// All three slot rows share the same load, save and new captions.
		for (int i=0; i<3; ++i) {
			button_load[i].GetComponentInChildren<Text>().text		= globals.TEXT_LOAD;
			button_save[i].GetComponentInChildren<Text>().text		= globals.TEXT_SAVE;
			button_new[i].GetComponentInChildren<Text>().text		= globals.TEXT_NEW;
		}
		text_music.text					= globals.TEXT_MUSIC;
		text_sound.text					= globals.TEXT_SOUND;
		text_autopause.text				= globals.TEXT_AUTOPAUSE;
		text_floating_combat.text		= globals.TEXT_FLOATING_COMBAT;
		text_overwrite.text				= globals.TEXT_OVERWRITE;
		text_newgame.text				= globals.TEXT_NEWGAME;
		text_tutorial.text				= globals.TEXT_TUTORIAL_LANGUAGE01;

		// Run last so the slot descriptions also use the new language's TEXT_LEVEL and
		// TEXT_SLOT_UNUSED strings.
		UpdateButtons();
	}

	public void UpdateButtons() {
		
		// Re-enables every button first and then disables selectively below, so a button disabled
		// by an earlier refresh does not stay disabled.
		for (int i=0; i<3; ++i) {
			button_load[i].interactable = true;
			button_save[i].interactable = true;
			button_new[i].interactable = true;
		}

		// The active slot's load button is disabled; KEY_ACTIVE_SLOT must be 0 to 2 because it
		// indexes three-element arrays, and a missing key means slot 0.
		button_load[PlayerPrefs.GetInt("KEY_ACTIVE_SLOT")].interactable = false;



		// Slot 0 is always described by its level; slots 1 and 2 show TEXT_SLOT_UNUSED and lose
		// their load button when their level key is absent.
		text_slot_description[0].text = TextInSlot(0);
		if(PlayerPrefs.HasKey("KEY_C01E01_PLAYER_LEVEL1")) {
			text_slot_description[1].text = TextInSlot(1);
		} else {
			button_load[1].interactable = false;
			text_slot_description[1].text = globals.TEXT_SLOT_UNUSED;
		}
		if (PlayerPrefs.HasKey("KEY_C01E01_PLAYER_LEVEL2")) {
			text_slot_description[2].text = TextInSlot(2);
		} else {
			button_load[2].interactable = false;
			text_slot_description[2].text = globals.TEXT_SLOT_UNUSED;
		}
		toggle_slot[PlayerPrefs.GetInt("KEY_ACTIVE_SLOT")].isOn = true;

		// button_extro is usable only while globals.extro_done is set.
		button_extro.interactable = globals.extro_done;

	}

	/// <summary>
	/// Example: with slot 0 active, saving to slot 2 when a level is already stored there opens the
	/// overwrite canvas; ButtonReallySave then saves to selected_save_slot, and ButtonReallyNotSave
	/// only closes it.
	/// </summary>
	public void ButtonSaveSlot(int param) {
		selected_save_slot = param;

		if(OverwriteWarningNeeded(param)) { 
			canvas_overwrite.enabled = true;
		} else {
			ButtonReallySave();
		}

		UpdateButtons();
	}

	/// <summary>
	/// Returns false for the active slot or for a slot with no level key, so those save without a
	/// prompt; any other value, including a slot number above 2, returns true.
	/// </summary>
	private bool OverwriteWarningNeeded(int param) {
		if(param == PlayerPrefs.GetInt("KEY_ACTIVE_SLOT")) {
			return false;
		}
		if((param == 0) && (! PlayerPrefs.HasKey("KEY_C01E01_PLAYER_LEVEL0"))) {
			return false;
		}
		if((param == 1) && (! PlayerPrefs.HasKey("KEY_C01E01_PLAYER_LEVEL1"))) {
			return false;
		}
		if((param == 2) && (! PlayerPrefs.HasKey("KEY_C01E01_PLAYER_LEVEL2"))) {
			return false;
		}
		return true;
	}

	public void ButtonReallySave() {
		// Also called directly by ButtonSaveSlot when no prompt is needed, where hiding the
		// already hidden canvas changes nothing.
		canvas_overwrite.enabled = false;
		gameObject.GetComponent<SaveLoad>().SaveGameInSlot(selected_save_slot);
		UpdateButtons();

	}
	public void ButtonReallyNotSave() {
		canvas_overwrite.enabled = false;
		UpdateButtons();
	}

	/// <summary>
	/// Only slots 1 and 2 are checked for emptiness, so a new game in slot 0 always asks first,
	/// while an empty slot 1 or 2 starts at once.
	/// </summary>
	public void ButtonNewSlot(int param) {
		if(((param == 1) && (! PlayerPrefs.HasKey("KEY_C01E01_PLAYER_LEVEL1"))) ||
			((param == 2) && (! PlayerPrefs.HasKey("KEY_C01E01_PLAYER_LEVEL2")))) {
			NewGameInSlot(param);
			UpdateButtons();
		} else {
			selected_new_slot = param;
			canvas_new.enabled = true;
		}
	}

	public void ButtonReallyNew() {
		canvas_new.enabled = false;
		NewGameInSlot(selected_new_slot);
		UpdateButtons();
	}
	public void ButtonReallyNotNew() {
		canvas_new.enabled = false;
		UpdateButtons();
	}

	public void NewGameInSlot(int param) {
		// CreateNewGame runs before SaveGameInSlot so that the fresh game is what gets written to
		// the slot.
		gameObject.GetComponent<SaveLoad>().CreateNewGame();
		gameObject.GetComponent<SaveLoad>().SaveGameInSlot(param);
		UpdateButtons();
		// OnEnable is invoked here as a plain method call after the game data changes; Unity does
		// not call it, because nothing is being enabled.
		gameobject_selector.GetComponent<selector> ().OnEnable ();
	}


	public void ButtonLoadSlot(int param) {
		// The current game is saved to its active slot before the chosen slot is loaded, so
		// switching slots keeps its progress.
		gameObject.GetComponent<SaveLoad>().SaveGameInActiveSlot();
		gameObject.GetComponent<SaveLoad>().LoadGameFromSlot(param);
		UpdateButtons();
		gameobject_selector.GetComponent<selector> ().OnEnable ();
	}

	/// <summary>
	/// Builds the slot caption from the stored level: for example, a level of 7 gives TEXT_LEVEL
	/// followed by "7". A slot outside 0 to 2 logs an error and shows level 1.
	/// </summary>
	private string TextInSlot(int param) {
		float level;
		switch(param) {

			case 0:
				level = PlayerPrefs.GetFloat("KEY_C01E01_PLAYER_LEVEL0");
				break;

			case 1:
				level = PlayerPrefs.GetFloat("KEY_C01E01_PLAYER_LEVEL1");
				break;

			case 2:
				level = PlayerPrefs.GetFloat("KEY_C01E01_PLAYER_LEVEL2");
				break;

			default:
				level = 1;
				Debug.Log("Error in Intepretation of Loaded Game Data");
				break;

		}
		return globals.TEXT_LEVEL + level.ToString();
	}

	public void ShowCredits() {
		// Application.version is the version string of the build.
		text_version.text = globals.TEXT_VERSION + Application.version;
		text_credits1.text = globals.TEXT_CREDITS01;
		text_credits2.text = globals.TEXT_CREDITS02;
		text_credits3.text = globals.TEXT_CREDITS03;
		text_credits4.text = globals.TEXT_CREDITS04;
		text_credits5.text = globals.TEXT_CREDITS05;
		text_credits6.text = globals.TEXT_CREDITS06;
		text_credits7.text = globals.TEXT_CREDITS07;
		// Starts the scrollbar at 1, the value ScrollCredits counts down from to 0.
		scrollbar_credits.value = 1.0f;
		// StopAllCoroutines ends every coroutine on this component, not only a running scroll,
		// before the new scroll starts.
		StopAllCoroutines ();
		StartCoroutine (ScrollCredits ());
	}


	/// <summary>
	/// Moves 0.0002 per physics step, so a full scroll from 1 to 0 takes 5000 fixed updates. At the
	/// default 0.02 s step that is 100 s. Each call to ShowCredits restarts the scroll.
	/// </summary>
	public IEnumerator ScrollCredits() {
		// Scrollbar.value is clamped to 0 to 1, so the last step lands exactly on 0 and the loop
		// ends.
		while(scrollbar_credits.value > 0.0f) {
			scrollbar_credits.value = scrollbar_credits.value - 0.0002f;
			yield return new WaitForFixedUpdate();
		}
	}
}
