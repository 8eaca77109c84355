/*
 * Plays the closing cutscene. Start applies the music settings and loads the home UI asset bundle
 * if globals does not hold it yet. It then spawns the equipped armor model under transform_player
 * and launches the Extro coroutine. Extro is a timed script that alternates dialogue between two
 * speaker boxes by starting FadeInText and FadeOutText as separate coroutines, fires particle
 * effects, fades the whiteout image, and finally reveals the credits and runs ScrollCredits. The
 * end of ScrollCredits, or any key pressed after the first two seconds, loads the Home scene.
 * Dialogue strings, credit texts, music volume and the armor index all come from static fields on
 * globals.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using System.IO;

public class extro : MonoBehaviour 
{
    // GameObjects
    public GameObject gameobject_image_whiteout, 
                      gameobject_image_manifold;

    // TRANSFORM
    public Transform transform_player;

    // TEXT 
    public Text       text_alchemist, 
                      text_friend;
    
    // IMAGE
    public Image      image_alchemist_text, 
                      image_friend_text;

    // GAMEOBJECT
    public GameObject gameobject_canvas_credits;

    // SCROLLBAR
    public Scrollbar  scrollbar_credits;

    // CREDIT Text
    public Text       text_credits1, 
                      text_credits2, 
                      text_credits3, 
                      text_credits4,
                      text_credits5, 
                      text_credits6, 
                      text_credits7;

    /// <summary>
    /// Expected to carry an AudioSource; Start reads and plays it through GetComponent.
    /// </summary>
    public GameObject music_extro_background;
    
    // Particle Systems
    public ParticleSystem particlesystem_power_zaria,
                          particlesystem_power_alchemist, 
                          particlesystem_worldcore,
                          particlesystem_dust_detail,
                          particlesystem_dust_detail1,
                          particlesystem_dust_detail2,
                          particlesystem_dust_detail3,
                          particlesystem_dust_detail4;

    // INTERN VARIABLES
    private GameObject gameobject_player;
    /// <summary>
    /// Unscaled start time taken in Start, so the skip delay in Update is unaffected by
    /// Time.timeScale.
    /// </summary>
    private float    time_since_play_start;


    // CONST, VARIBALES
    private const int ALCHEMIST = 1, 
                      ZARIA = 2;


    // Use this for initialization
    private void Start() 
    {
        // SAVE Zeit
        time_since_play_start = Time.realtimeSinceStartup;

        // TURN OFF whiteout image
        this.gameobject_image_whiteout.SetActive(false);

        // MUSIC
		    music_extro_background.GetComponent<AudioSource>().volume = globals.music_volume;
        // Play is issued before the active state is chosen from globals.state_music.
        music_extro_background.GetComponent<AudioSource>().Play();
		    // Only a value of exactly 1 keeps the music object active; any other value deactivates
		    // it.
		    if (globals.state_music == 1)
            music_extro_background.SetActive(true);
        else
            music_extro_background.SetActive(false);
      
        // The bundle is cached on globals, so a loaded bundle is reused rather than opened a
        // second time from StreamingAssets.
        if (!globals.assetbundle_c01e01_home_ui)
        {
          globals.assetbundle_c01e01_home_ui = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, "c01e01_home_ui")); 
          if (!globals.assetbundle_c01e01_home_ui) 
          {
            // The failure path returns to Home before the player model, slideshow and credit texts
            // are set up.
            Debug.Log("Error Loading Asset Bundle: c01e01_home_ui");
            SceneManager.LoadScene("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Home");
            return;
          }
        }  
        // The prefab name is looked up by globals.armor_in_use in ITEM_ARMOR_HOME_INTERN_NAME and
        // the copy is parented to transform_player; OnDisable destroys this copy.
        this.gameobject_player = Instantiate(globals.assetbundle_c01e01_home_ui.LoadAsset<GameObject>(globals.ITEM_ARMOR_HOME_INTERN_NAME[globals.armor_in_use]), transform_player);
        
        // START the SLIDESHOW
        StartCoroutine(Extro());


        // ASSIGN the Texts
        text_credits1.text = globals.TEXT_CREDITS01;
        // StartCoroutine has already run Extro up to its first one-second wait, so these
        // assignments and the hiding of the credits canvas finish before any dialogue appears.
        text_credits2.text = globals.TEXT_CREDITS02;
        text_credits3.text = globals.TEXT_CREDITS03;
        text_credits4.text = globals.TEXT_CREDITS04;
        text_credits5.text = globals.TEXT_CREDITS05;
        text_credits6.text = globals.TEXT_CREDITS06;
        text_credits7.text = globals.TEXT_CREDITS07;
        
        
        // HID GameObject Credits
        gameobject_canvas_credits.SetActive(false);
    }

    // Update is called once per frame
    private void Update()
    {
        // Skipping is accepted only after more than 2 s of real time, e.g. a key held at 1.5 s is
        // ignored.
        if (Input.anyKey && (Time.realtimeSinceStartup - time_since_play_start) > 2.0f)
          SceneManager.LoadScene("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Home");
    }

    public void OnDisable()
    {
      // Removes the armor instance that Start created.
      Destroy(this.gameobject_player);
    }



    /*******************************************************************************
     *  SLIDESHOW PROV
     */
    // Routine SLIDESHOW
    IEnumerator Extro()
    {
        // COLOR CLARITY
        Color col = image_friend_text.color;

        // RESET TEXT
        col.a = 0;
        // Both speech boxes take the friend image's RGB with alpha 0, so neither is visible until
        // FadeInText raises it.
        image_friend_text.color = col;
        image_alchemist_text.color = col;
        // Each line below stays up for 1 s plus 0.1 s per character before the next step, e.g. a
        // 40-character line is held for 1 + 4 = 5 s. The fade-out of one speaker and the fade-in
        // of the next start in the same frame.
        text_friend.text = string.Empty;
        text_alchemist.text = string.Empty;

        // WARTEN 1 Sekunde
        yield return new WaitForSeconds(1);



        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO01));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO01.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));

        // FADE IN -- Text FRIEND
        StartCoroutine(FadeInText(text_friend, image_friend_text, globals.TEXT_EXTRO02));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO02.Length/10f);

        // FADE OUT -- Text FRIEND
        StartCoroutine(FadeOutText(text_friend, image_friend_text));


        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO03));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO03.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));


        // FADE IN -- Text FRIEND
        StartCoroutine(FadeInText(text_friend, image_friend_text, globals.TEXT_EXTRO04));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO04.Length/10f);

        // FADE OUT -- Text FRIEND
        StartCoroutine(FadeOutText(text_friend, image_friend_text));

        // Adds an extra pause between two consecutive friend lines.
        yield return new WaitForSeconds(1);


        // FADE IN -- Text FRIEND
        StartCoroutine(FadeInText(text_friend, image_friend_text, globals.TEXT_EXTRO05));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO05.Length/10f);

        // FADE OUT -- Text FRIEND
        StartCoroutine(FadeOutText(text_friend, image_friend_text));


        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO06));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO06.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));


        // FADE IN -- Text FRIEND
        StartCoroutine(FadeInText(text_friend, image_friend_text, globals.TEXT_EXTRO07));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO07.Length/10f);

        // FADE OUT -- Text FRIEND
        StartCoroutine(FadeOutText(text_friend, image_friend_text));


        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO08));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO08.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));

        yield return new WaitForSeconds(1);
        // The Zaria power effect starts 1 s after the alchemist's fade-out begins, followed by 2 s
        // before the friend replies.
        particlesystem_power_zaria.Play();

        yield return new WaitForSeconds(2);

        // FADE IN -- Text FRIEND
        StartCoroutine(FadeInText(text_friend, image_friend_text, globals.TEXT_EXTRO09));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO09.Length/10f);

        // FADE OUT -- Text FRIEND
        StartCoroutine(FadeOutText(text_friend, image_friend_text));

        yield return new WaitForSeconds(1);
        // Same pattern for the alchemist's power effect: 1 s after the friend's fade-out, then 2 s
        // of silence.
        particlesystem_power_alchemist.Play();

        yield return new WaitForSeconds(2);


        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO20));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO20.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));

        // FADE IN -- Text FRIEND
        StartCoroutine(FadeInText(text_friend, image_friend_text, globals.TEXT_EXTRO21));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO21.Length/10f);

        // FADE OUT -- Text FRIEND
        StartCoroutine(FadeOutText(text_friend, image_friend_text));


        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO22));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO22.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));


        // FADE IN -- Text FRIEND
        StartCoroutine(FadeInText(text_friend, image_friend_text, globals.TEXT_EXTRO23));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO23.Length/10f);

        // FADE OUT -- Text FRIEND
        StartCoroutine(FadeOutText(text_friend, image_friend_text));


        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO24));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO24.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));


        // WARTEN
        yield return new WaitForSeconds(2);


        // Set WHITEOUT on and Switch off Worldcore
        gameobject_image_whiteout.SetActive(true);
        // The manifold image is switched off while the whiteout image covers the screen.
        gameobject_image_manifold.SetActive(false);

        // WHITEOUT
        col = gameobject_image_whiteout.GetComponent<Image>().color;
        // Alpha drops by 0.005 about every 0.01 s; from a full alpha of 1 this takes 200 steps, so
        // at least 2 s.
        while (col.a > 0)
        {
          col.a -= 0.005f;
          gameobject_image_whiteout.GetComponent<Image>().color = col;
          yield return new WaitForSeconds(0.01f);
        }
        // The world core and the five dust systems stop only after the whiteout has fully cleared.
        particlesystem_worldcore.Stop();
        particlesystem_dust_detail.Stop();
        particlesystem_dust_detail1.Stop();
        particlesystem_dust_detail2.Stop();
        particlesystem_dust_detail3.Stop();
        particlesystem_dust_detail4.Stop();

        // WARTEN
        yield return new WaitForSeconds(3);

        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO30));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO30.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));

        // WARTEN
        yield return new WaitForSeconds(1);


        // FADE IN -- Text ALCHEMIST
        StartCoroutine(FadeInText(text_alchemist, image_alchemist_text, globals.TEXT_EXTRO31));

        // WARTEN 
        yield return new WaitForSeconds(1 + globals.TEXT_EXTRO31.Length/10f);

        // FADE OUT -- Text ALCHEMIST
        StartCoroutine(FadeOutText(text_alchemist, image_alchemist_text));


        // WARTEN
        yield return new WaitForSeconds(2);


        
        // CREDIT
        gameobject_canvas_credits.SetActive(true);
        // Value 1 sets the scrollbar to one end before ScrollCredits counts it down to 0.
        scrollbar_credits.value = 1f;
        // Extro ends here; ScrollCredits runs as its own coroutine and performs the final scene
        // change.
        StartCoroutine(ScrollCredits());
     }


    /*******************************************************************************
     *  FADE IN TEXT
     */
    IEnumerator FadeInText(Text display, Image image_talk_text, string s)
    {
      Color col = display.color;
      // The speech box colour is forced to white at alpha 0 regardless of its previous RGB.
      Color col_image = new Color(1f, 1f, 1f, 0);

      // Reset
      col.a = 0;
      display.color = col;
      // The new string is set while alpha is 0, so it never flashes at full opacity.
      display.text = s;
      
      image_talk_text.color = col_image;

      // FADE IN TEXT
      while (display.color.a < 1)
      {
          // Text alpha rises 0.1 per physics step, about 10 steps to opaque.
          col.a += 0.1f;
          display.color = col;

          // The box fades twice as fast, 0.2 per step, so it is opaque after about 5 steps and
          // then stays unchanged.
          if (col_image.a < 1)
          {
            col_image.a += 0.2f;
            image_talk_text.color = col_image;
          }

        // WaitForFixedUpdate ties fade speed to the physics timestep rather than the frame rate.
        yield return new WaitForFixedUpdate();
      }

      // Verstellt?
      col.a = 1;
      // Repeated float additions of 0.1 can end slightly above 1, so alpha is pinned to exactly 1.
      display.color = col;
    }



    /*******************************************************************************
     *  FADE OUT TEXT
     */
    IEnumerator FadeOutText(Text display, Image image_talk_text)
    {
      // Both colours are read once at the start, so the fade counts down from whatever alpha the
      // components hold at that moment.
      Color col_text = display.color;
      Color col_bg = image_talk_text.color;

      // FADE OUT TEXT
      while (col_bg.a > 0)
      {
          // The box loses 0.1 per step, about 10 steps from alpha 1, and the loop is controlled by
          // this value.
          col_bg.a -= 0.1f;
          
          if (col_text.a > 0)
          {
            // The text fades at 0.2 per step and is gone after about 5 steps, before the box.
            col_text.a -= 0.2f;
            display.color = col_text;
          }
          
          image_talk_text.color = col_bg;

          yield return new WaitForFixedUpdate();
      }

      // Verstellt?
      col_text.a = 0;
      // The loop can end with slightly negative alpha values, so both are set to exactly 0.
      display.color = col_text;

      col_bg.a = 0;
      image_talk_text.color = col_bg;
    }



    /*******************************************************************************
     *  SCROLL CREDITS
     */
    public IEnumerator ScrollCredits()
    {
      // Each fixed update lowers the value by 0.0002, so 5000 steps from 1 to 0, about 100 s with
      // a 0.02 s fixed timestep.
      while (scrollbar_credits.value > 0)
      {
        scrollbar_credits.value -= 0.0002f;
        yield return new WaitForFixedUpdate();
      }
      // After a 3 s hold on the final credits, the Home scene is loaded, as on the failure path in
      // Start and the skip in Update.
      yield return new WaitForSeconds(3f);
      SceneManager.LoadScene("Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Home");
    }

}
