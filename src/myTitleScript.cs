/*
 * Runs the title screen. Start flags this session's first start, then InitLoadSaveSystem either
 * seeds default settings and a new save when no saved level key exists, or reads the stored
 * language, options and purchases back into globals and loads the active save slot through a
 * SaveLoad component on the same GameObject. The loading labels are filled only after that, once a
 * language Init has run. A fresh install jumps straight to the Intro scene; otherwise
 * ProgressLoadHome loads Home in the background and drives the progress slider until it can
 * switch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class myTitleScript : MonoBehaviour
{
    public Slider slider_progress;
    public Text text_loading;
    public Text text_loading_title;

    /// <summary>
    /// Kept as a field so the coroutine can poll progress and later release activation on the same
    /// load.
    /// </summary>
    AsyncOperation operation;

    /// <summary>
    /// One object per supported language; only the one matching the chosen language gets Init
    /// called.
    /// </summary>
    private english language_english = new english();
    private german language_german = new german();
    private french language_french = new french();
    private italian language_italian = new italian();
    private spanish language_spanish = new spanish();
    private chinese language_chinese = new chinese();
    private korean language_korean = new korean();
    private japanese language_japanese = new japanese();
    
    /// <summary>
    /// Set true only by InitLoadSaveSystem when no save exists; Start reads it afterwards to choose
    /// the next scene.
    /// </summary>
    private bool first_start_ever;

    void Start()
    {
        globals.first_start_this_session = true;

        // Reset before InitLoadSaveSystem runs, because that call may set it true and the branch
        // below depends on the result.
        first_start_ever = false;

        InitLoadSaveSystem();

        text_loading.text = globals.TEXT_LOADING;
        text_loading_title.text = globals.TEXT_GAME_TITLE;

        if (first_start_ever)
            SceneManager.LoadScene("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Intro");
        else
            StartCoroutine("ProgressLoadHome");
    }

    public IEnumerator ProgressLoadHome()
    {
        operation = SceneManager.LoadSceneAsync("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Home");
        // Holding activation keeps Home from replacing the title screen until the bar has filled.
        operation.allowSceneActivation = false;

        // While activation is held, Unity reports progress only up to 0.9, so dividing by 0.9
        // rescales it to 0..1; for example progress 0.45 shows as 0.5, and the loop ends once
        // progress reaches 0.9.
        while (operation.progress/0.9f < 1.0f)
        {
            slider_progress.value = operation.progress/0.9f;
            // Wait one frame so the slider redraws between checks.
            yield return null;
        }

        // Lets the finished load activate, which swaps to the Home scene.
        operation.allowSceneActivation = true;
    }
    
    private void InitLoadSaveSystem()
    {
        // A missing player-level key is taken as a first run, so defaults are written instead of
        // read.
        if ( !PlayerPrefs.HasKey("KEY_C01E01_PLAYER_LEVEL0"))
        {
            first_start_ever = true;

            // Maps the device language to a stored language id; all three Chinese variants share
            // one id and any unlisted language falls back to English.
            switch (Application.systemLanguage)
            {
                case SystemLanguage.English:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_ENGLISH);
                    // set all the language stuff
                    language_english.Init();
                    break;
                case SystemLanguage.German:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_GERMAN);
                    language_german.Init();
                    break;
                case SystemLanguage.French:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_FRENCH);
                    language_french.Init();
                    break;
                case SystemLanguage.Spanish:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_SPANISH);
                    language_spanish.Init();
                    break;
                case SystemLanguage.Italian:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_ITALIAN);
                    language_italian.Init();
                    break;
                case SystemLanguage.Chinese:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_CHINESE);
                    language_chinese.Init();
                    break;
                case SystemLanguage.ChineseSimplified:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_CHINESE);
                    language_chinese.Init();
                    break;
                case SystemLanguage.ChineseTraditional:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_CHINESE);
                    language_chinese.Init();
                    break;
                case SystemLanguage.Japanese:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_JAPANESE);
                    language_japanese.Init();
                    break;
                case SystemLanguage.Korean:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_KOREAN);
                    language_korean.Init();
                    break;
                default:
                    PlayerPrefs.SetInt("KEY_LANGUAGE", globals.LANGUAGE_ENGLISH);
                    // set all the language stuff
                    language_english.Init();
                    break;
            }

            // game options
            globals.state_autopause = 1;
            // Each option goes both into globals and under its key, so the else branch can read
            // the same values back on later runs.
            PlayerPrefs.SetInt("KEY_AUTOPAUSE", globals.state_autopause);

            globals.state_music = 1;
            PlayerPrefs.SetInt("KEY_MUSIC", globals.state_music);

            globals.state_sound = 1;
            PlayerPrefs.SetInt("KEY_SOUND", globals.state_sound);

            globals.state_floating_combat = 1;
            PlayerPrefs.SetInt("KEY_FLOATING_COMBAT", globals.state_floating_combat);

            globals.music_volume = 1.0f;
            PlayerPrefs.SetFloat("KEY_MUSIC_VOLUME", globals.music_volume);

            globals.sound_volume = 1.0f;
            PlayerPrefs.SetFloat("KEY_SOUND_VOLUME", globals.sound_volume);

            // Writes the option keys to storage now rather than waiting for them to be saved
            // later.
            PlayerPrefs.Save();

            // mojo and armor and pets and weapons and things

            globals.mojo_in_bag = 0;
            // Mojo and purchase flags use ZPlayerPrefs, and the else branch reads them back
            // through ZPlayerPrefs too.
            ZPlayerPrefs.SetInt("KEY_MOJO_IN_BAG", 0);

            globals.purchased_c01e01_armor_dustgatherer = false;
            // Purchase flags are stored as ints, 0 for not bought and 1 for bought.
            ZPlayerPrefs.SetInt("KEY_C01E01_PURCHASED_ARMOR_DUSTGATHERER", 0);

            globals.purchased_c01e01_pet_droplet = false;
            ZPlayerPrefs.SetInt("KEY_C01E01_PURCHASED_PET_DROPLET", 0);

            // save out the new setup
            gameObject.GetComponent<SaveLoad>().CreateNewGame();
            // The new game is created before slot 0 is saved, so the slot holds the fresh setup.
            gameObject.GetComponent<SaveLoad>().SaveGameInSlot(0);
        }
        else
        {
            // we have already saved, calling a save-game will set the language variables
            switch (PlayerPrefs.GetInt("KEY_LANGUAGE"))
            {
                // Matches the id written on first run; case labels need the globals language ids
                // to be constants.
                case globals.LANGUAGE_ENGLISH:
                    language_english.Init();
                    break;
                case globals.LANGUAGE_GERMAN:
                    language_german.Init();
                    break;
                case globals.LANGUAGE_FRENCH:
                    language_french.Init();
                    break;
                case globals.LANGUAGE_SPANISH:
                    language_spanish.Init();
                    break;
                case globals.LANGUAGE_ITALIAN:
                    language_italian.Init();
                    break;
                case globals.LANGUAGE_CHINESE:
                    language_chinese.Init();
                    break;
                case globals.LANGUAGE_JAPANESE:
                    language_japanese.Init();
                    break;
                case globals.LANGUAGE_KOREAN:
                    language_korean.Init();
                    break;
                // An unknown stored id falls back to English text.
                default:
                    language_english.Init();
                    break;
            }


            // game options
            globals.state_autopause = PlayerPrefs.GetInt("KEY_AUTOPAUSE");
            globals.state_music = PlayerPrefs.GetInt("KEY_MUSIC");
            globals.state_sound = PlayerPrefs.GetInt("KEY_SOUND");
            globals.state_floating_combat = PlayerPrefs.GetInt("KEY_FLOATING_COMBAT");
            globals.music_volume = PlayerPrefs.GetFloat("KEY_MUSIC_VOLUME");
            globals.sound_volume = PlayerPrefs.GetFloat("KEY_SOUND_VOLUME");

            // mojo and armor and pets and weapons and things
            globals.mojo_in_bag = ZPlayerPrefs.GetInt("KEY_MOJO_IN_BAG");

            // Only a stored value of exactly 1 counts as purchased; 0 or anything else reads as
            // false.
            globals.purchased_c01e01_armor_dustgatherer = (ZPlayerPrefs.GetInt("KEY_C01E01_PURCHASED_ARMOR_DUSTGATHERER") == 1) ? true : false;
            globals.purchased_c01e01_pet_droplet = (ZPlayerPrefs.GetInt("KEY_C01E01_PURCHASED_PET_DROPLET") == 1) ? true : false;

            // load in whatever game we had saved (which should be game 0 at this point)
            gameObject.GetComponent<SaveLoad>().LoadGameFromActiveSlot();
        }
    }
}
