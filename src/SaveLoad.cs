/*
 * Moves game progress between the shared globals fields and PlayerPrefs, with three save slots
 * chosen by the stored KEY_ACTIVE_SLOT integer. Saving and loading each switch on that integer to
 * a per-slot routine whose keys end in the slot digit, so the save and load routines for one slot
 * must use the same key list. Mojo and the two purchase flags are kept in ZPlayerPrefs under keys
 * without a slot digit, so every slot shares them. CreateNewGame resets slot state in memory only,
 * and nothing is written until a save method runs.
 */
using UnityEngine;

public class SaveLoad : MonoBehaviour {

    public SaveLoad() { }

    public void SaveGameInActiveSlot()
    {
        // Each shared value is written only while its key is still absent, so this method seeds it
        // once and never overwrites a stored mojo count or purchase; later changes to these values
        // are not persisted here.
        if (!ZPlayerPrefs.HasKey("KEY_MOJO_IN_BAG")) { ZPlayerPrefs.SetInt("KEY_MOJO_IN_BAG", globals.mojo_in_bag); }
        if (!ZPlayerPrefs.HasKey("KEY_C01E01_PURCHASED_ARMOR_DUSTGATHERER")) { ZPlayerPrefs.SetInt("KEY_C01E01_PURCHASED_ARMOR_DUSTGATHERER", globals.purchased_c01e01_armor_dustgatherer ? 1 : 0); }
        if (!ZPlayerPrefs.HasKey("KEY_C01E01_PURCHASED_PET_DROPLET")) { ZPlayerPrefs.SetInt("KEY_C01E01_PURCHASED_PET_DROPLET", globals.purchased_c01e01_pet_droplet ? 1 : 0); }
        // PlayerPrefs.GetInt returns 0 for a missing key, so if no slot was ever chosen the save
        // goes to slot 0. A value outside 0 to 2 only logs and writes no slot data, but
        // ZPlayerPrefs.Save below still runs.
        switch (PlayerPrefs.GetInt("KEY_ACTIVE_SLOT"))
        {
            case 0: SaveGameSlot0(); break;
            case 1: SaveGameSlot1(); break;
            case 2: SaveGameSlot2(); break;
            default: Debug.Log("Error in Save System"); break;
        }
        ZPlayerPrefs.Save();
    }

    /// <summary>
    /// Stores param as the active slot before saving, so later calls to SaveGameInActiveSlot or
    /// LoadGameFromActiveSlot keep using it.
    /// </summary>
    public void SaveGameInSlot(int param)
    {
        PlayerPrefs.SetInt("KEY_ACTIVE_SLOT", param);
        SaveGameInActiveSlot();
    }

#region SAVE_SUBROUTINES

    /// <summary>
    /// Keys end in the slot digit, and booleans are stored as 1 or 0. SaveGameSlot1 and
    /// SaveGameSlot2 repeat this list, and each LoadGameSlot routine reads the same keys back, so a
    /// field added here must be added in all six routines.
    /// </summary>
    private void SaveGameSlot0()
    {
        PlayerPrefs.SetFloat("KEY_C01E01_PLAYER_LEVEL0", globals.player_level);
        PlayerPrefs.SetFloat("KEY_C01E01_DUST_IN_BAG0", globals.dust_in_bag);
        PlayerPrefs.SetFloat("KEY_C01E01_MAX_LEVEL_REACHED0", globals.max_game_level_ever_reached);
        PlayerPrefsX.SetIntArray("KEY_C01E01_PUREDUST_ITEMS0", globals.puredust_items);
        PlayerPrefs.SetInt("KEY_C01E01_PUREDUST_IN_BAG0", globals.puredust_in_bag);
        PlayerPrefs.SetInt("KEY_C01E01_EXTRO_DONE0", globals.extro_done ? 1 : 0);
        PlayerPrefsX.SetIntArray("KEY_C01E01_COUNT_ENEMIES_KILLED0", globals.count_c01e01_enemies_killed);
        PlayerPrefs.SetInt("KEY_ARMOR_IN_USE0", globals.armor_in_use);
        PlayerPrefs.SetInt("KEY_PET_IN_USE0", globals.pet_in_use);
    }

    private void SaveGameSlot1()
    {
        PlayerPrefs.SetFloat("KEY_C01E01_PLAYER_LEVEL1", globals.player_level);
        PlayerPrefs.SetFloat("KEY_C01E01_DUST_IN_BAG1", globals.dust_in_bag);
        PlayerPrefs.SetFloat("KEY_C01E01_MAX_LEVEL_REACHED1", globals.max_game_level_ever_reached);
        PlayerPrefsX.SetIntArray("KEY_C01E01_PUREDUST_ITEMS1", globals.puredust_items);
        PlayerPrefs.SetInt("KEY_C01E01_PUREDUST_IN_BAG1", globals.puredust_in_bag);
        PlayerPrefs.SetInt("KEY_C01E01_EXTRO_DONE1", globals.extro_done ? 1 : 0);
        PlayerPrefsX.SetIntArray("KEY_C01E01_COUNT_ENEMIES_KILLED1", globals.count_c01e01_enemies_killed);
        PlayerPrefs.SetInt("KEY_ARMOR_IN_USE1", globals.armor_in_use);
        PlayerPrefs.SetInt("KEY_PET_IN_USE1", globals.pet_in_use);
    }

    private void SaveGameSlot2()
    {
        PlayerPrefs.SetFloat("KEY_C01E01_PLAYER_LEVEL2", globals.player_level);
        PlayerPrefs.SetFloat("KEY_C01E01_DUST_IN_BAG2", globals.dust_in_bag);
        PlayerPrefs.SetFloat("KEY_C01E01_MAX_LEVEL_REACHED2", globals.max_game_level_ever_reached);
        PlayerPrefsX.SetIntArray("KEY_C01E01_PUREDUST_ITEMS2", globals.puredust_items);
        PlayerPrefs.SetInt("KEY_C01E01_PUREDUST_IN_BAG2", globals.puredust_in_bag);
        PlayerPrefs.SetInt("KEY_C01E01_EXTRO_DONE2", globals.extro_done ? 1 : 0);
        PlayerPrefsX.SetIntArray("KEY_C01E01_COUNT_ENEMIES_KILLED2", globals.count_c01e01_enemies_killed);
        PlayerPrefs.SetInt("KEY_ARMOR_IN_USE2", globals.armor_in_use);
        PlayerPrefs.SetInt("KEY_PET_IN_USE2", globals.pet_in_use);
    }

#endregion SAVE_SUBROUTINES


    /// <summary>
    /// Resets per-slot progress in globals to a fresh start and reloads the shared mojo and
    /// purchases from ZPlayerPrefs, using 0 or false when a key is absent.
    /// </summary>
    public void CreateNewGame()
    {
        globals.player_level = 1.0f;
        globals.dust_in_bag = 0.0f;
        globals.max_game_level_ever_reached = 0.0f;
        // Clears the arrays in place, so puredust_items must already hold at least 4 entries and
        // count_c01e01_enemies_killed at least MAX_CARDS, or the indexing throws.
        for (int i = 0; i < 4; i++) { globals.puredust_items[i] = 0; }
        globals.puredust_in_bag = 0;
        globals.extro_done = false;
        for (int i = 0; i < globals.MAX_CARDS; i++) { globals.count_c01e01_enemies_killed[i] = 0; }
        globals.armor_in_use = 0;
        globals.pet_in_use = 0;
        if (ZPlayerPrefs.HasKey("KEY_MOJO_IN_BAG")) { globals.mojo_in_bag = ZPlayerPrefs.GetInt("KEY_MOJO_IN_BAG"); } else { globals.mojo_in_bag = 0; }
        if (ZPlayerPrefs.HasKey("KEY_C01E01_PURCHASED_ARMOR_DUSTGATHERER")) { globals.purchased_c01e01_armor_dustgatherer = (ZPlayerPrefs.GetInt("KEY_C01E01_PURCHASED_ARMOR_DUSTGATHERER") == 1) ? true : false; } else { globals.purchased_c01e01_armor_dustgatherer = false; }
        if (ZPlayerPrefs.HasKey("KEY_C01E01_PURCHASED_PET_DROPLET")) { globals.purchased_c01e01_pet_droplet = (ZPlayerPrefs.GetInt("KEY_C01E01_PURCHASED_PET_DROPLET") == 1) ? true : false; } else { globals.purchased_c01e01_pet_droplet = false; }

        globals.game_level = 1;
        // Max HP grows geometrically with level as PLAYER_HP_MODIFIER × LEVEL_SLOPE^player_level.
        // At level 1 it is the modifier times the slope, and each further level multiplies it by
        // LEVEL_SLOPE again.
        globals.player_max_hp = globals.PLAYER_HP_MODIFIER * Mathf.Pow(globals.LEVEL_SLOPE,globals.player_level);
        globals.player_hp = globals.player_max_hp;
        globals.actual_zone = 0;
        for (int i = 0; i < globals.MAX_ZONES; i++) { globals.session_zone_progress[i] = 0; }
        globals.mojo_to_use = 0;
        globals.trophy_enemy_to_show = 0;
        globals.trophy_zone_to_show = 0;
        globals.extro_done = false;
        globals.new_trophy = false;
        globals.mojo_used = false;
    }

    /// <summary>
    /// An unknown slot only logs and leaves the slot fields in globals as they were, but the HP and
    /// session resets below still run.
    /// </summary>
    public void LoadGameFromActiveSlot()
    {
        switch (PlayerPrefs.GetInt("KEY_ACTIVE_SLOT"))
        {
            case 0: LoadGameSlot0(); break;
            case 1: LoadGameSlot1(); break;
            case 2: LoadGameSlot2(); break;
            default: Debug.Log("Error in Load System"); break;
        }
        // HP is recomputed from the loaded level rather than stored. For a slot that was never
        // saved, GetFloat returns 0, so player_level is 0 and max HP equals PLAYER_HP_MODIFIER.
        globals.player_max_hp = globals.PLAYER_HP_MODIFIER * Mathf.Pow(globals.LEVEL_SLOPE, globals.player_level);
        globals.player_hp = globals.player_max_hp;
        globals.mojo_used = false;
        globals.mojo_to_use = 0;
        globals.new_trophy = false;
        for (int i = 0; i < globals.MAX_ZONES; i++) { globals.session_zone_progress[i] = 0; }
    }

    public void LoadGameFromSlot(int param)
    {
        PlayerPrefs.SetInt("KEY_ACTIVE_SLOT", param);
        LoadGameFromActiveSlot();
    }

#region LOAD_SUBROUTINES

    /// <summary>
    /// Both int arrays are replaced by whatever PlayerPrefsX returns, so their lengths come from
    /// the stored data.
    /// </summary>
    private void LoadGameSlot0()
    {
        globals.player_level = PlayerPrefs.GetFloat("KEY_C01E01_PLAYER_LEVEL0");
        globals.dust_in_bag = PlayerPrefs.GetFloat("KEY_C01E01_DUST_IN_BAG0");
        globals.max_game_level_ever_reached = PlayerPrefs.GetFloat("KEY_C01E01_MAX_LEVEL_REACHED0");
        globals.puredust_items = PlayerPrefsX.GetIntArray("KEY_C01E01_PUREDUST_ITEMS0");
        globals.puredust_in_bag = PlayerPrefs.GetInt("KEY_C01E01_PUREDUST_IN_BAG0");
        globals.extro_done = (PlayerPrefs.GetInt("KEY_C01E01_EXTRO_DONE0") == 1) ? true : false;
        globals.count_c01e01_enemies_killed = PlayerPrefsX.GetIntArray("KEY_C01E01_COUNT_ENEMIES_KILLED0");
        globals.armor_in_use = PlayerPrefs.GetInt("KEY_ARMOR_IN_USE0");
        globals.pet_in_use = PlayerPrefs.GetInt("KEY_PET_IN_USE0");
        // Runs after armor_in_use and pet_in_use are read, so a loaded slot cannot keep an item
        // equipped while its purchase flag in globals is false.
        ValidateEquip();
    }

    private void LoadGameSlot1()
    {
        globals.player_level = PlayerPrefs.GetFloat("KEY_C01E01_PLAYER_LEVEL1");
        globals.dust_in_bag = PlayerPrefs.GetFloat("KEY_C01E01_DUST_IN_BAG1");
        globals.max_game_level_ever_reached = PlayerPrefs.GetFloat("KEY_C01E01_MAX_LEVEL_REACHED1");
        globals.puredust_items = PlayerPrefsX.GetIntArray("KEY_C01E01_PUREDUST_ITEMS1");
        globals.puredust_in_bag = PlayerPrefs.GetInt("KEY_C01E01_PUREDUST_IN_BAG1");
        globals.extro_done = (PlayerPrefs.GetInt("KEY_C01E01_EXTRO_DONE1") == 1) ? true : false;
        globals.count_c01e01_enemies_killed = PlayerPrefsX.GetIntArray("KEY_C01E01_COUNT_ENEMIES_KILLED1");
        globals.armor_in_use = PlayerPrefs.GetInt("KEY_ARMOR_IN_USE1");
        globals.pet_in_use = PlayerPrefs.GetInt("KEY_PET_IN_USE1");
        ValidateEquip();
    }

    private void LoadGameSlot2()
    {
        globals.player_level = PlayerPrefs.GetFloat("KEY_C01E01_PLAYER_LEVEL2");
        globals.dust_in_bag = PlayerPrefs.GetFloat("KEY_C01E01_DUST_IN_BAG2");
        globals.max_game_level_ever_reached = PlayerPrefs.GetFloat("KEY_C01E01_MAX_LEVEL_REACHED2");
        globals.puredust_items = PlayerPrefsX.GetIntArray("KEY_C01E01_PUREDUST_ITEMS2");
        globals.puredust_in_bag = PlayerPrefs.GetInt("KEY_C01E01_PUREDUST_IN_BAG2");
        globals.extro_done = (PlayerPrefs.GetInt("KEY_C01E01_EXTRO_DONE2") == 1) ? true : false;
        globals.count_c01e01_enemies_killed = PlayerPrefsX.GetIntArray("KEY_C01E01_COUNT_ENEMIES_KILLED2");
        globals.armor_in_use = PlayerPrefs.GetInt("KEY_ARMOR_IN_USE2");
        globals.pet_in_use = PlayerPrefs.GetInt("KEY_PET_IN_USE2");
        ValidateEquip();
    }

#endregion LOAD_SUBROUTINES

    /// <summary>
    /// Only equipment id 1 is checked against its purchase flag and reset to 0 when unpurchased;
    /// any other id passes unchanged.
    /// </summary>
    public void ValidateEquip()
    {
        if (globals.armor_in_use == 1 && !globals.purchased_c01e01_armor_dustgatherer) { globals.armor_in_use = 0; }
        if (globals.pet_in_use == 1 && !globals.purchased_c01e01_pet_droplet) { globals.pet_in_use = 0; }
    }

}
