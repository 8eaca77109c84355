/*
 * Holds the game's shared configuration and state in one static class: tuning numbers for combat,
 * loot, skills and damage over time, AssetBundle slots, scene paths, savegame key names, store
 * product ids, and the displayed texts in German and English. Every member is static, so any
 * script can read it and the non-const fields can be written from anywhere. Their values last for
 * the whole run, across scene loads, until something overwrites them. Several arrays are sized by,
 * or sized to match, nearby constants, so counts must be changed together: zones, enemies per
 * zone, cards, skill trees, and armor and pet ids. Most KEY_ strings come in three variants ending
 * 0, 1 and 2, and a few have only one.
 */
using UnityEngine;

/// <summary>
/// A static class has no instances. Its field initializers run once, when the type is first used,
/// so derived strings such as TEXT_TUTORIAL_MOJO are built at that moment.
/// </summary>
public static class globals
    {


    //----------------------------------------------------------------------------------------------------
    // SKILLS
    //----------------------------------------------------------------------------------------------------
    public static int state_autopause;
    /// <summary>
    /// These option flags are ints, not bools, and they sit beside matching keys further down:
    /// KEY_AUTOPAUSE, KEY_MUSIC, KEY_SOUND and KEY_FLOATING_COMBAT. All of them start at 0.
    /// </summary>
    public static int state_music;
    public static int state_sound;
    public static int state_floating_combat;
    /// <summary>
    /// SKILL_TREES sizes SKILL_MAX and matches the four SKILL_ indices 0 to 3, the four entries of
    /// TEXT_ITEM_DESCRIPTION and the four slots of puredust_items. A fifth tree needs each of these
    /// extended together.
    /// </summary>
    public const int SKILL_TREES = 4;

    /// <summary>
    /// Each SKILL_ value picks one slot in SKILL_MAX and one in TEXT_ITEM_DESCRIPTION, so it must
    /// stay below SKILL_TREES.
    /// </summary>
    public const int SKILL_HP_POTION_NUMBER = 0;    // AnzahlLebenselixiere
    public const int SKILL_HP_POTION_POTENCY = 1;   // Ausbeute
    public const int SKILL_DOTFIX1_NUMBER = 2;    // Anzahl Mittel gegen Blutungen
    public const int SKILL_DOTFIX2_NUMBER = 3;    // Anzahl Gegengift gegen Vergiftung

    /// <summary>
    /// Has 26 entries, one more than the SKILL_MAX of 25, so every level from 0 through 25 can
    /// index it without running past the end. From index 1 on, each step adds 10: index 3 gives 30
    /// and index 25 gives 250. Index 0 holds 1, not 0.
    /// </summary>
    public static int[] SKILL_HP_POTION_HEALING = new int[26] { 1, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 110, 120, 130, 140, 150, 160, 170, 180, 190, 200, 210, 220, 230, 240, 250 };
    /// <summary>
    /// Sized by SKILL_TREES and read through the SKILL_ indices. If a tree's level is used to index
    /// SKILL_HP_POTION_HEALING, raising its maximum above 25 also requires more entries in that
    /// array.
    /// </summary>
    public static int[] SKILL_MAX = new int[SKILL_TREES] { 25, 25, 25, 25 };




    //----------------------------------------------------------------------------------------------------
    // SPECIALS
    //----------------------------------------------------------------------------------------------------
    public static float player_hp;
    /// <summary>
    /// Hit points are floats, so they can hold the fractional amounts that float constants such as
    /// DOT1_DMG (0.5) produce.
    /// </summary>
    public static float player_max_hp;
    public static bool first_start_this_session; // gibt an ob das Spiel zum ersten mal laeuft: Main-Game scene wird danach aufgerufen, FirstStart sorgt fuer Einleitungstext

    /// <summary>
    /// Armor ids 0 and 1 line up with the two entries in each of ITEM_ARMOR_HOME_INTERN_NAME,
    /// ITEM_ARMOR_ARMORY_INTERN_NAME, ITEM_ARMOR_MAINGAME_INTERN_NAME and TEXT_ITEM_ARMOR_NAME.
    /// ITEM_ARMOR_MAX equals that count of 2. A new armor needs a new id, a raised MAX and one more
    /// string in every one of those arrays.
    /// </summary>
    public const int ITEM_ARMOR_NORMAL = 0;
    public const int ITEM_ARMOR_C01E01_DUST_GATHERER = 1;
    public const int ITEM_ARMOR_MAX = 2;

    /// <summary>
    /// Pet ids work the same way. Ids 0 and 1 match the two entries of ITEM_PET_ARMORY_INTERN_NAME,
    /// ITEM_PET_MAINGAME_INTERN_NAME and TEXT_ITEM_PET_NAME, and ITEM_PET_MAX equals that count of
    /// 2.
    /// </summary>
    public const int ITEM_PET_NORMAL = 0;
    public const int ITEM_PET_C01E01_DROPLET = 1;
    public const int ITEM_PET_MAX = 2;




    //----------------------------------------------------------------------------------------------------
    // ASSETBUNDLE
    //----------------------------------------------------------------------------------------------------
    public static AssetBundle assetbundle_ui;
    /// <summary>
    /// MAX_ZONES sizes assetbundle_zone and session_zone_progress. TEXT_ZONE_NAME and the row
    /// counts of ENEMY_NAME and ENEMY_DESCRIPTION also equal 5. A zone index such as actual_zone is
    /// therefore valid only from 0 to 4.
    /// </summary>
    public const int MAX_ZONES = 5;
    /// <summary>
    /// The array is created with MAX_ZONES slots, and as an array of references every slot starts
    /// as null until assigned.
    /// </summary>
    public static AssetBundle[] assetbundle_zone = new AssetBundle[MAX_ZONES];
    /// <summary>
    /// Five enemies per zone across five zones gives 25, the value of MAX_CARDS. Each row of
    /// ENEMY_NAME and ENEMY_DESCRIPTION has exactly this many columns.
    /// </summary>
    public const int MAX_ENEMIES_PER_ZONE = 5;
    /// <summary>
    /// Like every AssetBundle field here, this starts null. The PATH_ASSET_ constants further down
    /// carry matching names, for example PATH_ASSET_MUSIC for assetbundle_music.
    /// </summary>
    public static AssetBundle assetbundle_music;
    public static AssetBundle assetbundle_home_music;
    public static AssetBundle assetbundle_c01e01_home_ui;


    public static AssetBundle assetbundle_player;
    public static AssetBundle assetbundle_special_enemies;





    //----------------------------------------------------------------------------------------------------
    // GLOBAL CONSTANTS
    //----------------------------------------------------------------------------------------------------
    // Maximaler Levelwert (steigert sich nicht ohne Ende)
    public const int MAX_LEVELS = 50;

    // ab X Leveln wird Mojo benoetigt: Das Mojo macht es moeglich ohne Rast die Gebiete besser zu erkunden
    public const int BREAK_LEVELS = 10;  // es folgt: Pause, die mit Taste S oder Menuepunkt Rast aufgehoben wird

    /// <summary>
    /// At 0.1 the player's damage cooldown is one fifth of ENEMY_DMG_COOLDOWN (0.5).
    /// </summary>
    public const float PLAYER_DMG_COOLDOWN = 0.1f;
    /// <summary>
    /// This constant is concatenated into TEXT_TUTORIAL_MOJO, so the tutorial always shows its
    /// current value, which is now 10.
    /// </summary>
    public const int MAX_MOJO_TO_USE = 10;
    public const int MAX_MOJO_TO_LOOT = 10000;

    public const float LEVEL_SPEED = 30;
    public const float PLAYER_DMG = 50;
    public const float ENEMY_DMG = 4;
    public const float ENEMY_DMG_COOLDOWN = 0.5f;

    /// <summary>
    /// The trailing note reads 500 through its reciprocal: 1 / 500 = 0.002, which is 0.2 %.
    /// </summary>
    public const float ENEMY_HP_MODIFIER = 500f;      // 500f = 0.2%
    public const float ENEMY_END_ZONE_HP_MODIFIER = 7;
    public const float PLAYER_HP_MODIFIER = 180f;

    public const float LEVEL_SLOPE = 1.02f;

    public const float DUST_TRUNCATE = 500f;
    public const float DEFEAT_MALUS = 0.1f;

    /// <summary>
    /// The four spawn rates below are whole multiples of this step, 2, 11, 12 and 20 times 0.001,
    /// and they rise from 0.002 to 0.02.
    /// </summary>
    public const float SPAWN_RATE_ACCURACY = 0.001f;
    public const float PUREDUSTBAG_ENEMY_SPAWNRATE = 0.002f;
	public const float PURE_DUST_ENEMY_SPAWNRATE = 0.011f;
    public const float MOJO_BAG_ENEMY_SPAWRATE = 0.012f;
	public const float DUSTBAG_ENEMY_SPAWNRATE = 0.02f;

    public const float PURE_DUST_ENEMY_HP_MODIFIER = 5f;

    /// <summary>
    /// This works with the state_autopause flag and the KEY_AUTOPAUSE setting.
    /// </summary>
    public const float TIME_TO_AUTOPAUSE = 3; // Zeit in Sekunden ohne Taste = Pause
    /// <summary>
    /// With a duration of 100 and damage of 0.5 per second, a bleed left running the full time
    /// totals 100 × 0.5 = 50 damage. A risk of 0.1 per second is one chance in ten each second.
    /// </summary>
    public const float DOT1_DURATION = 100; // Zeit in Sekunden
    public const float DOT1_RISK = 0.1f; // Chance pro Sekunde: 1:10 = 0.1f
    public const float DOT1_DMG = 0.5f; // Schaden pro Sekunde

    /// <summary>
    /// The second effect currently uses exactly the same three numbers as the first. The two sets
    /// are separate constants and must each be edited on their own.
    /// </summary>
    public const float DOT2_DURATION = 100;
    public const float DOT2_RISK = 0.1f;
    public const float DOT2_DMG = 0.5f;

    /// <summary>
    /// This is a float, like player_level, while MAX_LEVELS is an int. The two limits are 250 and
    /// 50.
    /// </summary>
    public const float MAX_PLAYER_LEVEL = 250;
    /// <summary>
    /// Sizes count_c01e01_enemies_killed, giving one counter per card. Its value of 25 equals
    /// MAX_ZONES × MAX_ENEMIES_PER_ZONE.
    /// </summary>
    public const int MAX_CARDS = 25;
    public const int WHAT_IS_FAIR = 25;

    public const int UNLOCK_PUREDUST_SPAWN = 2;
    public const int UNLOCK_MOJO_SPAWN = 5;
    public const int UNLOCK_ARMORY = 15;

    /// <summary>
    /// The index 5 lies inside the range 0 to 24 of count_c01e01_enemies_killed. The kill threshold
    /// of 20 is a separate constant, and the player-facing hint for this unlock is
    /// TEXT_UNLOCK_C01E01_PET01.
    /// </summary>
    public const int ACHIEVEMENT_C01E01_UNLOCK_DROPLET_KILLS = 20;
    public const int ACHIEVEMENT_C01E01_UNLOCK_DROPLET_INDEX = 5;

    

    //----------------------------------------------------------------------------------------------------
    // Screen names
    //----------------------------------------------------------------------------------------------------
    public const string SCENE_HOME = "Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Home";
    /// <summary>
    /// Scene paths are folder paths without a file extension. A scene that is moved or renamed no
    /// longer matches its string.
    /// </summary>
    public const string SCENE_MAIN_GAME = "Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/MainGame";
    public const string SCENE_TITLE = "Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Title";
    public const string SCENE_INTRO = "Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Intro";
    public const string SCENE_EXTRO = "Scenes/CYC01_RealmsOfMan/EXP01_TheAdventureBegins/Extro";

    //----------------------------------------------------------------------------------------------------
    // Asset names
    //----------------------------------------------------------------------------------------------------

    public const string PATH_ASSET_ZONE = "zone";
    /// <summary>
    /// There is one name per AssetBundle field. PATH_ASSET_ZONE is a single string, even though
    /// assetbundle_zone has MAX_ZONES slots.
    /// </summary>
    public const string PATH_ASSET_SPECIAL_ENEMIES = "special_enemies";
    public const string PATH_ASSET_UI = "ui";
    public const string PATH_ASSET_MUSIC = "music";
    public const string PATH_ASSET_PLAYER = "player";
    public const string PATH_ASSET_HOME_MUSIC = "home_music";
    public const string PATH_ASSET_C01E01_HOME_UI = "c01e01_home_ui";

    
    //----------------------------------------------------------------------------------------------------
    // Savegame related
    //----------------------------------------------------------------------------------------------------
    public static float player_level = 1;
    /// <summary>
    /// These are floats, starting at 0 alongside player_level at 1. Each has per-slot keys ending 0
    /// to 2 in the key block below.
    /// </summary>
    public static float dust_in_bag = 0;
    public static float max_game_level_ever_reached = 0;

    /// <summary>
    /// Both volumes start at 1, and each has its own unsuffixed key: KEY_MUSIC_VOLUME and
    /// KEY_SOUND_VOLUME.
    /// </summary>
    public static float music_volume = 1;
    public static float sound_volume = 1;

    /// <summary>
    /// Its key, KEY_MOJO_IN_BAG, has no slot suffix. This fits the Mojo tutorial text, which says
    /// Mojo does not depend on the save slot.
    /// </summary>
    public static int mojo_in_bag = 0;

    /// <summary>
    /// Has four slots, the same count as SKILL_TREES, and they start at zero. Its per-slot keys are
    /// KEY_C01E01_PUREDUST_ITEMS0 to 2.
    /// </summary>
    public static int[] puredust_items = new int[4]; // [x]: 0 = HP, 1 = Healing, 2 = LocalDOT-Fix

    public static int puredust_in_bag = 0;

    /// <summary>
    /// Holds one kill counter per card, MAX_CARDS in total, all starting at zero. Its per-slot keys
    /// are KEY_C01E01_COUNT_ENEMIES_KILLED0 to 2.
    /// </summary>
    public static int[] count_c01e01_enemies_killed = new int[MAX_CARDS];


 


    //----------------------------------------------------------------------------------------------------
    // Savegame Keys
    //----------------------------------------------------------------------------------------------------
    public const string KEY_ACTIVE_SLOT = "KEY_ACTIVE_SLOT";
    /// <summary>
    /// Every key's string equals its constant's name. Any data stored under a key is found again
    /// only by the same string, so changing a value leaves earlier saves under the old string out
    /// of reach.
    /// </summary>
    public const string KEY_LANGUAGE = "KEY_LANGUAGE";
    public const string KEY_AUTOPAUSE = "KEY_AUTOPAUSE";
    public const string KEY_MUSIC = "KEY_MUSIC";
    public const string KEY_SOUND = "KEY_SOUND";
    public const string KEY_FLOATING_COMBAT = "KEY_FLOATING_COMBAT";

    public const string KEY_MUSIC_VOLUME = "KEY_MUSIC_VOLUME";
    public const string KEY_SOUND_VOLUME = "KEY_SOUND_VOLUME";

    /// <summary>
    /// The two purchase keys and KEY_MOJO_IN_BAG have no slot suffix, unlike the groups that
    /// follow.
    /// </summary>
    public const string KEY_C01E01_PURCHASED_ARMOR_DUSTGATHERER = "KEY_C01E01_PURCHASED_ARMOR_DUSTGATHERER";
    public const string KEY_C01E01_PURCHASED_PET_DROPLET = "KEY_C01E01_PURCHASED_PET_DROPLET";
    public const string KEY_MOJO_IN_BAG = "KEY_MOJO_IN_BAG";
    /// <summary>
    /// Each per-slot group has three keys ending 0, 1 and 2. Adding a slot means adding a key to
    /// every group.
    /// </summary>
    public const string KEY_C01E01_PLAYER_LEVEL0 = "KEY_C01E01_PLAYER_LEVEL0";
    public const string KEY_C01E01_PLAYER_LEVEL1 = "KEY_C01E01_PLAYER_LEVEL1";
    public const string KEY_C01E01_PLAYER_LEVEL2 = "KEY_C01E01_PLAYER_LEVEL2";
    public const string KEY_C01E01_EXTRO_DONE0 = "KEY_C01E01_EXTRO_DONE0";
    public const string KEY_C01E01_EXTRO_DONE1 = "KEY_C01E01_EXTRO_DONE1";
    public const string KEY_C01E01_EXTRO_DONE2 = "KEY_C01E01_EXTRO_DONE2";
    public const string KEY_C01E01_DUST_IN_BAG0 = "KEY_C01E01_DUST_IN_BAG0";
    public const string KEY_C01E01_DUST_IN_BAG1 = "KEY_C01E01_DUST_IN_BAG1";
    public const string KEY_C01E01_DUST_IN_BAG2 = "KEY_C01E01_DUST_IN_BAG2";
    public const string KEY_C01E01_MAX_LEVEL_REACHED0 = "KEY_C01E01_MAX_LEVEL_REACHED0";
    public const string KEY_C01E01_MAX_LEVEL_REACHED1 = "KEY_C01E01_MAX_LEVEL_REACHED1";
    public const string KEY_C01E01_MAX_LEVEL_REACHED2 = "KEY_C01E01_MAX_LEVEL_REACHED2";
    public const string KEY_C01E01_PUREDUST_ITEMS0 = "KEY_C01E01_PUREDUST_ITEMS0";
    public const string KEY_C01E01_PUREDUST_ITEMS1 = "KEY_C01E01_PUREDUST_ITEMS1";
    public const string KEY_C01E01_PUREDUST_ITEMS2 = "KEY_C01E01_PUREDUST_ITEMS2";
    public const string KEY_C01E01_PUREDUST_IN_BAG0 = "KEY_C01E01_PUREDUST_IN_BAG0";
    public const string KEY_C01E01_PUREDUST_IN_BAG1 = "KEY_C01E01_PUREDUST_IN_BAG1";
    public const string KEY_C01E01_PUREDUST_IN_BAG2 = "KEY_C01E01_PUREDUST_IN_BAG2";
    public const string KEY_C01E01_COUNT_ENEMIES_KILLED0 = "KEY_C01E01_COUNT_ENEMIES_KILLED0";
    public const string KEY_C01E01_COUNT_ENEMIES_KILLED1 = "KEY_C01E01_COUNT_ENEMIES_KILLED1";
    public const string KEY_C01E01_COUNT_ENEMIES_KILLED2 = "KEY_C01E01_COUNT_ENEMIES_KILLED2";
    /// <summary>
    /// The armor and pet keys follow the three-slot pattern but lack the C01E01 prefix that the
    /// other per-slot keys carry.
    /// </summary>
    public const string KEY_ARMOR_IN_USE0 = "KEY_ARMOR_IN_USE0";
    public const string KEY_ARMOR_IN_USE1 = "KEY_ARMOR_IN_USE1";
    public const string KEY_ARMOR_IN_USE2 = "KEY_ARMOR_IN_USE2";
    public const string KEY_PET_IN_USE0 = "KEY_PET_IN_USE0";
    public const string KEY_PET_IN_USE1 = "KEY_PET_IN_USE1";
    public const string KEY_PET_IN_USE2 = "KEY_PET_IN_USE2";

    //----------------------------------------------------------------------------------------------------
    // GAME STATE
    //----------------------------------------------------------------------------------------------------
    // Aktuelle (globale) Levelstufe: Steigt mit den Spielerlebnissen bis MAX_LEVELS.
    public static float game_level = 1;

    // Welches Gebiet: Maximal MAX_ZONES möglich
    public static int actual_zone = 0;

    // Gegner pro Gebiet
    public static int[] session_zone_progress = new int[MAX_ZONES];

    // Mojo
    public static int mojo_to_use = 0; // wieviel steht davon fuer den naechsten Lauf zur Verfuegung
    public static int my_message_box_sorting_order = 1000;

    // Trophy
    public static int trophy_zone_to_show = 0;
    /// <summary>
    /// Both trophy indices start at 0. Read together as a zone and an enemy index, each would have
    /// to stay within 0 to 4, the bounds of ENEMY_NAME's two dimensions.
    /// </summary>
    public static int trophy_enemy_to_show = 0;

    // Extro
    public static bool extro_done = false;

    // flags for Trophies to show
    public static bool new_trophy = false;
    /// <summary>
    /// These flags start false on each run. The two purchased_ flags have matching unsuffixed
    /// KEY_C01E01_PURCHASED_ keys.
    /// </summary>
    public static bool mojo_used = false;
    public static bool purchased_c01e01_armor_dustgatherer = false;
    public static bool purchased_c01e01_pet_droplet = false;

    //----------------------------------------------------------------------------------------------------
    // Item states
    //----------------------------------------------------------------------------------------------------
    public static int armor_in_use = 0; // ITEM_ARMOR_NORMAL, ...
    /// <summary>
    /// armor_in_use and pet_in_use start at 0, the NORMAL ids, so they point at the first entry of
    /// each armor and pet array until changed.
    /// </summary>
    public static int pet_in_use = 0; // ITEM_PET_NORMAL, ...

    /// <summary>
    /// Each purchasable item has one generic id and three store-specific variants. These fields are
    /// static rather than const, so they can be reassigned at run time.
    /// </summary>
    public static string PRODUCT_C01E01_ARMOR_DUSTGATHERER = "fi_c01e01_armor_dustgatherer";
    public static string PRODUCT_C01E01_ARMOR_DUSTGATHERER_GOOGLEPLAY = "fi_c01e01_armor_dustgatherer_googleplay_001";
    public static string PRODUCT_C01E01_ARMOR_DUSTGATHERER_APPLE = "fi_c01e01_armor_dustgatherer_apple_001";
    public static string PRODUCT_C01E01_ARMOR_DUSTGATHERER_AMAZON = "fi_c01e01_armor_dustgatherer_amazon_001";

    public static string PRODUCT_C01E01_PET_DROPLET = "fi_c01e01_pet_droplet";
    public static string PRODUCT_C01E01_PET_DROPLET_GOOGLEPLAY = "fi_c01e01_pet_droplet_googleplay_001";
    public static string PRODUCT_C01E01_PET_DROPLET_APPLE = "fi_c01e01_pet_droplet_apple_001";
    public static string PRODUCT_C01E01_PET_DROPLET_AMAZON = "fi_c01e01_pet_droplet_amazon_001";

    /// <summary>
    /// The Mojo product follows the same four-id pattern as the two items above.
    /// </summary>
    public static string PRODUCT_MOJO_100 = "product_mojo_100";
    public static string PRODUCT_MOJO_100_GOOGLEPLAY = "product_mojo_100_googleplay_001";
    public static string PRODUCT_MOJO_100_APPLE = "product_mojo_100_apple_001";
    public static string PRODUCT_MOJO_100_AMAZON = "product_mojo_100_amazon_001";

    /// <summary>
    /// The home, armory and main-game arrays each hold one name per armor id, so index 1 gives the
    /// dust-gatherer variant in all three.
    /// </summary>
    public static string[] ITEM_ARMOR_HOME_INTERN_NAME =
    {
        "player_00_normal_home",
        "player_01_dustgatherer_home"
    };

    public static string[] ITEM_ARMOR_ARMORY_INTERN_NAME =
    {
        "player_00_normal_armory",
        "player_01_dustgatherer_armory"
    };

    public static string[] ITEM_ARMOR_MAINGAME_INTERN_NAME =
    {
        "player_00_normal",
        "player_01_dustgatherer"
    };

    /// <summary>
    /// Index 0 here is the no-pet entry. Pets have armory and main-game arrays only, with no home
    /// array as armor has.
    /// </summary>
    public static string[] ITEM_PET_ARMORY_INTERN_NAME =
    {
        "pet_none_armory",
        "pet_c01e01_droplet_armory"
    };
    public static string[] ITEM_PET_MAINGAME_INTERN_NAME =
    {
        "pet_none",
        "pet_c01e01_droplet"
    };

    //----------------------------------------------------------------------------------------------------
    //OTHER
    //----------------------------------------------------------------------------------------------------
    public const int LANGUAGE_ENGLISH = 0;
    /// <summary>
    /// Language ids are plain int constants, not an enum, and actual_language holds one of them.
    /// </summary>
    public const int LANGUAGE_GERMAN = 1;
    public const int LANGUAGE_FRENCH = 2;
    public const int LANGUAGE_SPANISH = 4;
    public const int LANGUAGE_ITALIAN = 5;
    public const int LANGUAGE_CHINESE = 6;
    public const int LANGUAGE_KOREAN = 7;
    public const int LANGUAGE_JAPANESE = 8;

    /// <summary>
    /// Defaults to English. The TEXT_ fields below are static strings, not const, so they can be
    /// overwritten at run time. Their initial values mix German and English.
    /// </summary>
    public static int actual_language = LANGUAGE_ENGLISH;

/*--------------------
   TEXTS
--------------------*/
public static string TEXT_GAME_TITLE = "Legend of Fury";
/// <summary>
/// Each "\n\n" inside a text puts a blank line between two lines of display text.
/// </summary>
public static string TEXT_C01E01_TITLE = "Chapter I\n\nThe Adventure begins";
public static string TEXT_STAGE = "Fortschritt";
    /// <summary>
    /// Has five entries, one per zone, matching MAX_ZONES.
    /// </summary>
    public static string[] TEXT_ZONE_NAME = { "", "", "", "", "" };
    public static string TEXT_UNEXPLORED = "unexplored";

// Spielwährung Mojo
    public static string TEXT_MOJO_TITLE = "Mojo";
    /// <summary>
    /// The {0} in these strings is a composite-format placeholder taking one argument.
    /// TEXT_MOJO_TITLE and TEXT_MOJO_LIMIT have no placeholder.
    /// </summary>
    public static string TEXT_MOJO_TO_USE = "Mojo benutzt: {0}";
    public static string TEXT_MOJO_IN_BAG = "Mojo in Reserve: {0}";
    public static string TEXT_MOJO_DMG = "Mojo Kampfschaden: {0} %";
    public static string TEXT_MOJO_LIMIT = "Mojo Maximum erreicht.";

    /// <summary>
    /// Built at type initialization by joining MAX_MOJO_TO_USE into the sentence. With the constant
    /// at 10 the text reads "bis zu 10 Mojo", and changing the constant changes the text without
    /// touching this string.
    /// </summary>
    public static string TEXT_TUTORIAL_MOJO =
    "Mojo steigert deinen Kampfschaden vorrübergehend erheblich. Du kannst bis zu " +
    MAX_MOJO_TO_USE +
    " Mojo gleichzeitig einsetzen." +
    "\n\nEs ist verbraucht wenn du aus dem Kampf in die Burg zurück kommst. Neues Mojo findest du bei seltenen Gegnern.\n\nMojo ist unabhängig vom Speicherslot verfügbar und geht beim Neustart des Spiels nicht verloren.";

// Map
    public static string TEXT_TUTORIAL_MAP1 = "Das Spiel an der letzten Stelle fortsetzen.";
    public static string TEXT_TUTORIAL_MAP2 = "Das Gebiet zurück setzen.";
    public static string TEXT_TUTORIAL_MAP3 = "Kämpfe in einem Gebiet deiner Wahl.\n\nStaubkristalle und Mojo können nur in Gebieten erbeutet werden, bei denen sie angezeigt werden. Eine halb transparente Anzeige bedeutet: nur noch am Ende des Gebietes besteht die Chacne auf Beute.";

// Purchase Text
public static string TEXT_PURCHASE_SUCCESS01 = "Der folgende Gegenstand wird hinzugefügt:\n\n{0}";
/// <summary>
/// TEXT_PURCHASE_SUCCESS01 takes one format argument and TEXT_PURCHASE_FAIL01 takes two.
/// TEXT_PURCHASE_FAIL02 and TEXT_PURCHAS_FAIL_03 take none.
/// </summary>
public static string TEXT_PURCHASE_FAIL01 = "Kauf nicht erfolgreich!\n\n{0}\n\n{1}";
public static string TEXT_PURCHASE_FAIL02 = "Kauf nicht erfolgreich!\n\nDas Produkt ist nicht verfügbar.";
    public static string TEXT_PURCHAS_FAIL_03 = "Unable to connect to shop!";
public static string TEXT_PURCHASE_TITLE_MOJO = "Riesiger Haufen Mojo";
public static string TEXT_PURCHASE_DECRIPTION_MOJO = "Erhöhe Dein Mojo um 100.";

// Mojo
public static string TEXT_MOJO_SUPPLY = "Nachschub";

// Armory: Title
public static string[] TEXT_ITEM_ARMOR_NAME =
{
    "Der Namenlose Ritter",
    "Der Staubsammler"
};

/// <summary>
/// Like TEXT_ITEM_ARMOR_NAME above, this holds one display name per id, two in all. Index 0 is the
/// no-pet entry.
/// </summary>
public static string[] TEXT_ITEM_PET_NAME =
{
    "kein Haustier",
    "Fliegendes Tröpfchen"
};
    
    public static string TEXT_TUTORIAL_ARMORY =
    "Kämpfen mit Stil!\n\nWähle die passende Rüstung und ein passendes Haustier. Im Laufe der Zeit wird sich deine Sammlung vergrößern.\n\nDie Gegenstände haben keinen Einfluss auf deine Kampfkraft.";
    public static string TEXT_UNLOCK_C01E01_PET01 =
    "Spiele die Karte von Tröpfchen im Flussdelta frei, um dieses Haustier zu sehen.";
    public static string TEXT_TOGGLE_ARMOR = "Rüstung";
    public static string TEXT_TOGGLE_PET = "Haustier";
    public static string TEXT_EQUIPPED = "ausgerüstet";

// Armory: Skill
public static string TEXT_POTION_NUMBER = "Lebenselixiere";
public static string TEXT_POTION_POTENCY = "Elixiergrösse";
    public static string TEXT_DOTFIX1 = "Verbände";
    public static string TEXT_DOTFIX2 = "Gegengifte";

/// <summary>
/// The four descriptions follow the SKILL_ indices in order: potion count, potion potency, bleeding
/// fix, antidote. A new skill tree needs a fifth entry here.
/// </summary>
public static string[] TEXT_ITEM_DESCRIPTION =
{
    "Jedes Elixier stellt die angezeigte Menge an Lebenspunkten wieder her (ein Stufenaufstieg stellt alle Lebenspunkte wieder her).",
    "Ein Elixier stellt die Anzahl an Lebenspunkten wieder her, die in der letzten Spalte steht.",
    "Ein Verband beendet eine Blutung sofort.",
    "Ein Gegengift beendet eine Vergiftung sofort."
};

    /// <summary>
    /// This text takes one argument, the crystal count. The list texts come as separate plural and
    /// singular fields, and the singular one has no placeholder, so a count of 1 uses the field
    /// without {0}.
    /// </summary>
    public static string TEXT_YOU_HAVE_PUREDUST =
    "Herstellung erfordert 1 Staubkristall. Du besitzt {0}.";
    public static string TEXT_SKILL_MAXIMIZED =
    "Du hast die maximale Ausbaustufe erreicht.";
    public static string TEXT_SKILL_LIST_YOU_HAVE_PUREDUSTS =
    "Du besitzt {0} Staubkristalle.";
    public static string TEXT_SKILL_LIST_YOU_HAVE_PUREDUST =
    "Du besitzt 1 Staubkristall.";
    public static string TEXT_TUTORIAL_PUREDUST =
        "Der Alchemist kann mit Staubkristallen nützliche Gegenstände herstellen. Die Gegenstände werden nach dem Kampf in der Burg wieder aufgeladen.\n\nStaubkristalle findest du bei seltenen Elite-Gegnern in jedem Gebiet.";
    public static string TEXT_PUREDUST_TITLE = "Katalog des Alchemisten";
  
    // Level Up
public static string TEXT_TITLE_LEVEL_UP = "Level Up";
public static string TEXT_DUST = "Dust";
/// <summary>
/// Joined at initialization into one string with two placeholders: {0} for the dust the player has
/// and {1} for the dust required. For example, arguments 120 and 300 give "Du hast: 120 Staub."
/// followed by a new line with 300.
/// </summary>
public static string TEXT_YOU_NEED_TO_LEVEL_UP = "Du hast: {0} Staub." + "\nStufenaufstieg erfordert: {1} Staub.";
/// <summary>
/// Takes three arguments in this order: player level, hit points and strength.
/// </summary>
public static string TEXT_YOUR_LEVEL = "Spieler Stufe {0}\n\nLeben: {1}\nStärke: {2}";
    public static string TEXT_TUTORIAL_LEVEL_UP =
    "Hier kann dein Charakter aufsteigen.\n\nMit jeder Stufe wird dein Charakter mächtiger.\n\nZum Aufstieg benötigst du Staub von besiegten Gegnern.";


// Settings
public static string TEXT_SAVE_LOAD = "Save / Load";
public static string TEXT_SETTINGS = "Settings";
public static string TEXT_LANGUAGE = "Language";
public static string TEXT_CREDITS = "Credits";
public static string TEXT_REPLAY_INTRO = "Replay Intro";
public static string TEXT_REPLAY_ENDING = "Replay Ending";
    public static string TEXT_TUTORIAL_LANGUAGE01 =
    "Ist deine Muttersprache nicht dabei? Möchtest du bei einer Übersetzung helfen? Hast du einen Schreibfehler gefunden?\n\n" +
        "Wir freuen uns über Deine Nachricht:\n\ninfo@belrolio.example";
    public static string TEXT_VERSION = "Version: ";

/// <summary>
/// The credits are split into seven fields, numbered 01 to 07. Their parts are joined with + at
/// initialization.
/// </summary>
public static string TEXT_CREDITS01 =
    "-Legend of Fury-\n\nThe Fantasy Action Adventure\n\n© 2017 by\n\nBelroLio Software\nwww.belrolio.example";
        public static string TEXT_CREDITS02 =
        "-Program & Design-\n\nJ. Doe & Family";
public static string TEXT_CREDITS03 =
    "-Music in the Castle-\n\nMaster oft he Feast\nby Kevin MacLeod (www.incompetech.com)\nCreative Commons License 3.0\n\n-Music in Battle-\nBernard FINAL\nNeon Koto\nThe Bell Down\nThe Working Day\nCarpentarius\nall by Ian Alex Mac\n(www.freemusicarchive.org)\nCreative Commons License 4.0" +
    "\n\n-Music in the Intro and Extro-\nBernard FINAL (s.a.)";
public static string TEXT_CREDITS04 =
    "-Sound-\n\nFour Voices Whispering\nby George Bullen\n(www.freesound.org)\nCreativeCommons License 1.0" +
    "\n\nExplosion 01\nby tommccann\n(www.freesound.org)\nCreative Commons license 1.0";
public static string TEXT_CREDITS05 =
    "-Graphic-\n\nRootworm\ncreated by Brent Anderson\n(www.dumbmanex.com)\n\nArmory Icon\nbased on the design lamellar icon\n(www.game-icons.net)\nCreative Commons license 3.0";
public static string TEXT_CREDITS06 =
    "-Special Thanks to-\n\nAlex Sample\nRobin Example.\nSam Placeholder";

public static string TEXT_CREDITS07 =
    "Visit\nwww.belrolio.example\nfor news on the next chapter…\n\nGood ratings motivate us to work harder on the next free chapter.\nTell us what creature you want to see!\n\nEnjoy the game!";
    
    public static string TEXT_MUSIC = "Music";
public static string TEXT_SOUND = "Sound";
public static string TEXT_AUTOPAUSE = "Autopause";
public static string TEXT_FLOATING_COMBAT = "Floating Combat Text";

// Save / Load SCREEN
public static string TEXT_LOAD = "Load";
public static string TEXT_SAVE = "Save";
public static string TEXT_NEW = "New";
public static string TEXT_SLOT_UNUSED = "<Slot not used>";
/// <summary>
/// TEXT_LEVEL ends in a space, so a number can be appended directly after it.
/// </summary>
public static string TEXT_LEVEL = "Level ";
public static string TEXT_OVERWRITE = "This will overwrite the savegame in this slot.\n\n Are your sure?";
public static string TEXT_NEWGAME = "Starting a new game will overwrite the savegame in this slot.\n\nAre your sure?";

// Trophy
public static string TEXT_CARD = "Karte ";
/// <summary>
/// TEXT_CARD ends in a space and TEXT_ARTIST ends in ": ", so a value can follow each with no extra
/// separator.
/// </summary>
public static string TEXT_ARTIST = "Künstler: ";
    /// <summary>
    /// {0} receives the number of kills still missing before the card unlocks.
    /// </summary>
    public static string TEXT_UNKNOWN_ENEMY_DESCRIPTION =
    "Du musst noch {0} Kreaturen dieser Art besiegen, um die Karte freizuschalten.";

    public static string TEXT_TUTORIAL_TROPHY =
    "DPS bedeutet \"Schaden pro Sekunde\".\n\nGegner am Anfang eines Gebietes sind schwächer als Gegner am Ende. Auf der Karte ist verzeichnet wie stark oder schwach die Kreatur sein kann.";
    /// <summary>
    /// These are the display labels for the effects tuned by the DOT1_ and DOT2_ constants.
    /// </summary>
    public static string TEXT_DOT1 = "Bleeding Wound";
    public static string TEXT_DOT2 = "Poisoned";

// In Game: Letter after win
public static string TEXT_LOOT = "Beute:";
public static string TEXT_LOOT_PUREDUST = "Staubkristall";
public static string TEXT_LOOT_MOJO = "Mojo";
public static string TEXT_LOOT_DUST = "Staub";

public static string TEXT_LOADING = "Loading...";

/// <summary>
/// TEXT_DEFEAT01 takes one argument, the amount of dust lost.
/// </summary>
public static string TEXT_VICTORY01 = "Sieg!\n\nDu hast den Endgegner des Gebietes besiegt.";
public static string TEXT_DEFEAT01 = "Niederlage!\n\nDu verlierst {0} Staub.";
public static string TEXT_PUREDUST_ENCOUNTER =
    "Du hast einen seltenen Elite Gegner aufgespürt. Besiege ihn, um einen Staubkristall zu erhalten.";
	public static string TEXT_BOSS = "Boss";
public static string TEXT_PUREDUST_ENEMY = "Elite";

/// <summary>
/// The &lt;b&gt;...&lt;/b&gt; pair is a rich-text bold tag. It renders as bold only where rich text
/// is enabled, and otherwise shows as literal characters.
/// </summary>
public static string TEXT_TUTORIAL_MAINGAME01 = "Legend of Fury paused\n\nTap or Swipe <b>anywhere</b> in this area to attack.";
public static string TEXT_TUTORIAL_MAINGAME02 = "Tap here to activate items, when you have any.";

    // Trophy unlocked
    public static string TEXT_TROPHY_UNLOCKED = "Glückwunsch!\n\nDu hast ausreichend Gegner der Art\n\"{0}\"\nbesiegt.\n\nDie Trophäen-Karte ist ab sofort freigeschaltet.";

// Return to base or continue?
public static string TEXT_GO_OR_HOME_TITLE = "Abschnitt geschafft";
public static string TEXT_GO_OR_HOME_TUTORIAL1 = "Den Kampf fortsetzen.";
public static string TEXT_GO_OR_HOME_TUTORIAL2 = "Ohne Unterbrechung weiterkämpfen.";
public static string TEXT_GO_OR_HOME_TUTORIAL3 = "Zurück zur Burg.";

// Intro:
public static string TEXT_INTRO01 = "Der Ordnung Tod!\nDem Tode Leben!\nDem Leben Chaos!\n";
    public static string TEXT_FINAL_BOSS01 =
    "Du bist im Herzen der Kluft.\n\nVor dir macht sich ein grosser Dämon an einem gewaltigen Kristall zu schaffen.";
    public static string TEXT_FINAL_BOSS02 =
    "Mit einem gewaltigen Knall zerschlägt der Dämon seine Ketten und saugt Kraft aus dem Kristall.";

    public static string TEXT_FINAL_BOSS03 =
    "Im Herzen der Kluft ragt die Spitze eines gigantischen Kristalls aus dem Boden.\n\nDu führst Zaria und den Alchimisten zu der Stelle.";

// Extro
public static string TEXT_EXTRO01 = "Tatsächlich: Es ist die Spitze des Weltenkerns.";
/// <summary>
/// The ending lines are numbered in groups: 01 to 09, 20 to 24, and 30 to 31.
/// </summary>
public static string TEXT_EXTRO02 = "Ich hatte es befürchtet.";
public static string TEXT_EXTRO03 = "Dieses Artefakt hat die Störungen verursacht.";
public static string TEXT_EXTRO04 = "Wie kam es hier hoch?";
public static string TEXT_EXTRO05 = "Es sollte im Herzen der Welt ruhen.";
public static string TEXT_EXTRO06 = "Ich frage mich, wer es verlagert hat.";
public static string TEXT_EXTRO07 = "Es muss wieder an seinen Platz!";
public static string TEXT_EXTRO08 = "Das geht nur durch eine ermächtigte Trinität.";
public static string TEXT_EXTRO09 = "Ich wurde soeben ermächtigt.";
public static string TEXT_EXTRO20 = "Hmpf, ich auch gerade. Aber ist der Sterbliche stark genug?";
public static string TEXT_EXTRO21 = "Nun, er hat immerhin diesen Dämon besiegt.";
public static string TEXT_EXTRO22 = "Das stimmt. Dann lasst uns beginnen.";
public static string TEXT_EXTRO23 = "Ich denke, alle sind bereit.";
public static string TEXT_EXTRO24 = "Blickt jetzt alle in den Kristall!";
public static string TEXT_EXTRO30 = "Seht, es ist vollbracht!";
public static string TEXT_EXTRO31 = "Diese Welt ist wieder sicher.";

// NPC / Talk
    public static string TEXT_TALK_KING01A =
    "Es haben sich überall Monster gegen uns erhoben: Wir erflehen Deine Hilfe.";
    /// <summary>
    /// Dialogue lines come in A and B pairs, numbered 01 to 06 for each speaker prefix: KING,
    /// FRIEND and ALCHEMIST.
    /// </summary>
    public static string TEXT_TALK_KING01B =
    "Du kannst immer wieder in die Burg zurück kehren, und dich ausruhen.";
public static string TEXT_TALK_KING02A = "Wir danken Dir! Du gibst uns Hoffnung.";
    public static string TEXT_TALK_KING02B =
    "Zaria kommt im Flussdelta gut voran.";
    public static string TEXT_TALK_KING03A =
    "Früher konnten wir ohne Probleme Holz im Wald schlagen: im Moment unvorstellbar.";
    public static string TEXT_TALK_KING03B =
    "Wir sind froh, dass wir Helden wie Euch, den Alchemisten und Zaria bei uns haben.";
    public static string TEXT_TALK_KING04A =
    "Der schnellste Weg zur Kluft führt durch die Höhle.";
    public static string TEXT_TALK_KING04B =
    "Dieses Mojo erscheint mir gefährlich.";
    public static string TEXT_TALK_KING05A =
    "Dämonen sind noch nie in unserem Königreich gesichtet wurden.";
    public static string TEXT_TALK_KING05B =
    "Bereits jetzt werden deine Heldentaten in Liedern besungen.";
    public static string TEXT_TALK_KING06A =
    "Unser Köngreich ist wieder sicher. Ihr seid der Retter unserer Welt!";
    public static string TEXT_TALK_KING06B =
    "Du kannst uns gern weiter helfen: Ein paar wilde Kreaturen sind noch verblieben.";

public static string TEXT_TALK_FRIEND01A = "Ich bin Zaria die Starke. Wer bist du?";
    public static string TEXT_TALK_FRIEND01B =
    "Mit etwas Glück findest du Mojo oder einen Staubkristall.";
    public static string TEXT_TALK_FRIEND02A =
    "Du machst dich gut. Mojo kann deinen Kampfschaden erhöhen.";
    public static string TEXT_TALK_FRIEND02B =
    "Gegen Vergiftungen leistet ein Gegengift gute Dienste.";
public static string TEXT_TALK_FRIEND03A = "Einige Gegner sind besonders gefährlich";
    public static string TEXT_TALK_FRIEND03B =
    "Benutze Verbände, wenn du blutest.";
    public static string TEXT_TALK_FRIEND04A =
    "Übrigens ist es unhöflich, in der Burg seinen Helm auf zu behalten.";
    public static string TEXT_TALK_FRIEND04B =
    "Der Alchemist hat mir sogar geholfen und Heiltränke hergestellt.";
public static string TEXT_TALK_FRIEND05A = "Ich hasse Dämonen mehr als alles andere.";
public static string TEXT_TALK_FRIEND05B = "Zum Glück haben sie nicht ihre volle Stärke.";
    public static string TEXT_TALK_FRIEND06A =
    "Die Verlagerung des Weltenkerns hat uns als Trinität verbunden.";
    public static string TEXT_TALK_FRIEND06B =
    "Später wirst du vielleich einmal verstehen, was das bedeutet.";

    public static string TEXT_TALK_ALCHEMIST01A =
    "Besiegte Feinde hinterlassen Staub. Dieser kann dich stärken.";
public static string TEXT_TALK_ALCHEMIST01B = "Ich bin der Alchemist. Was bringt dich her?";
    public static string TEXT_TALK_ALCHEMIST02A =
    "Ich kann unerschöpfliche Gegenstände aus Staubkristallen herstellen.";
    public static string TEXT_TALK_ALCHEMIST02B =
    "Aus dem Studium der Staubkristalle lerne ich etwas über ihren Urpsrung.";
public static string TEXT_TALK_ALCHEMIST03A = "Ich wurde hergeschickt, um die Katastrophe zu untersuchen.";
    public static string TEXT_TALK_ALCHEMIST03B =
    "Staubkristalle und Mojo haben üble Wirkungen auf Lebewesen.";
public static string TEXT_TALK_ALCHEMIST04A = "Zaria kämpft normalerweise für eine andere Sache als ich.";
    public static string TEXT_TALK_ALCHEMIST04B =
    "Bei der Katastrophe hier, arbeiten Zaria und ich ausnahmsweise zusammen.";
    public static string TEXT_TALK_ALCHEMIST05A =
    "In der Kluft sind die Grenzen zwischen den Welten dünn.";
    public static string TEXT_TALK_ALCHEMIST05B =
    "Erkunde das Zentrum der Kluft. Ich vermute, dort findest du die Ursache des Übels.";
    public static string TEXT_TALK_ALCHEMIST06A =
    "Zaria und ich könnten zukünftig deine Hilfe brauchen.";
    public static string TEXT_TALK_ALCHEMIST06B =
    "Ich glaube, unsere Aufgabe hat gerade erst begonnen.";

//ENEMIES:
    public static string[,] ENEMY_NAME =
    {
        { /*00*/ "Pixel", "Puck", "Maggot", "Goblin", "Bandit" },
        { /*Z01*/ "Tick", "Lizziard", "Bomber", "Cat", "Reaper" },
        { /*Z02*/ "Wasp", "Ghost", "Necroman", "Evil Sheep", "Dark Soul" },
        { /*Z03*/ "Candle", "Plant", "Maneater", "Eye Chaser", "Mummy" },
        { /*Z04*/ "Distructor", "Offspring", "Predator", "Unwanted", "Malerakh" },
    };

    /// <summary>
    /// Rectangular string[,] arrays such as this one and ENEMY_NAME need every row to have the same
    /// length, five here, or the initializer does not compile. Each has 5 rows and 5 columns, and
    /// entry [r, c] here sits at the same position as name [r, c] in ENEMY_NAME.
    /// </summary>
    public static string[,] ENEMY_DESCRIPTION =
    {
        { /*00*/
            "Tester of Tester dare to summit floating fluids ~ saw one w/ blood corpuscle shape",
            "Have you ever played PUCK? - I wish he were as nice as he looks. Unfortunately he’s exactly like the game character.",
            "Over the weeks the impertinent kids made bar room meeting appear as a glimmer of light far above and so the critters have crawled out from the muck to see.",
            "These guys are really versatile. They like to pick small fights and always strike with double power. But working for their own kings they need storing up treasure for sweet things - of which they like both the candy and tasting variant.",
            "Here he is, the big ring boss, mean guy of cruelty. These scoundrel hang out at the cave entrance pretending to be turned away but will, if you fight them or even steal their steam, double-cross you."
        },
        { /* Z01 **/
            "Being very small and shy, Ticks have not a clue of what they can proudly be: Deadly arachnids with toxic stings, able to manipulate and to form the liquid around them.",
            "Lizziards unhappy with their sad existence as weird enemies of Anglo Saxon fantasy found a new life as hunters spearing poor hungry alchemist.",
            "These little terrors hang out exactly at the angle of screaming rabbit and have inherited all the explosive powers of Moby Dick.",
            "Whatever they thought was real is not so cat a few feline pardoners declared a new religion which confuses them totally. But being undead guys they will up to eternity being closely spirituell none the less.",
            "Still working in their job description of this so detailed page like demons stealing all flesh, blood and error, also being slightly reluctant to understand their social role, the white ring boss has lost any control of his little robes."
        },
        { /* Z02 */ "Wasps have many enemies either mischievous pixies or really ugly mother cats, they all and alike are really impertinent.",
            "Australian choir clips being digitally included in schizophrenic reality of a poor bugy baba caused him to perceive himself as a traumatized and whisperering white ghost.",
            "Necromen found a new home in the dreadful necropolis, therein they found a book of bakeries and study it thoroughly hoping for a meditative experience.",
            "This is a family joke: Just you look at the other and find out that obviously the emocats had attacked a scottish reenactment group.",
            "Own independant instruments capable to react to any stray docking lead to the question of the lonesomeness of the genius loci of mathematics."
        },
        { /* Z03 */
            "Quite common in those regions, if hanging out at the shore and sharpeness of color will attain more in music as in poetry.",
            "Do not be deceived by the deceptive calm. The warm air is a bait. The tangy smell an invitation to the last convoy playing the lust in humankind - not aloon hydraulic phosphate of RA, but some lubricant will ease the pain of a romantic being torn from his comforting description of nature",
            "They like to haunt the projectiles flying into their direction of their eternal hunting grounds in particular if they were equipped with some wild crayfuchs state of mind.",
            "Living the life to the chirping cave crickets nobody is surprised of the medical training of the critters although medical students are said to have some form of obsession in this regards.",
            "Having lost all ventricle on their way to success, they were expected to cheat in any form possible, to hide away their evil superiority complex, drinking the rear entries differently as the original pads flipper. (¿Anhang des Mannes? ~ Der Text wurde nicht verstanden ~ glaubt man das mußt du an der Stelle auch argumentieren warum nicht: Also, wenn man das verinsta sieht, das Mojo betreffend:"
        },
        { /*Z04*/
            "Former time long abandoned and its main distructor played a tramplin after another spent family time in new god knows where.",
            "Deep down in invisible evolutionary clearing aunting by bosmer plant masters the next generation of distructors got Masters of music & arts.",
            "Having heard the voices in their heads the prophets decided the span of life to be too long, as nature and their diabolical peers were competing even unto an existential level.",
            "After the revolution of the distructor it was outlawed for they had attacked the atomic centrum of the world to leave black and horrible voidness behind them.",
            "Almost a hundred years after the beginning of time the universe remains in a complete unbalanced superposition, split to half into lemniscatory manner between both states of possibility, which are alive and dead."
        }
    };

    /// <summary>
    /// These three bag enemy names sit outside the ENEMY_NAME grid. Their spawn rates are the
    /// DUSTBAG, PUREDUSTBAG and MOJO_BAG constants above.
    /// </summary>
    public static string ENEMY_DUSTBAG_NAME = "Staubtasche";
    public static string ENEMY_PUREDUSTBAG_NAME = "Kristalltasche";
    public static string ENEMY_MOJOBAG_NAME = "Mojotasche";
    
   

    // boss style enemie names
    public static string ENEMY_ENDBOSS1 = "Dekonstruktor Malerakh";
    /// <summary>
    /// Both boss names are separate strings outside the 5 × 5 ENEMY_NAME grid, so a lookup by zone
    /// and enemy index never returns them.
    /// </summary>
    public static string ENEMY_ENDBOSS2 = "Entfesselter Dekonstruktor Malerakh";

    }
