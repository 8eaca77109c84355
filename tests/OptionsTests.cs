/*
 * Runs the settings screen from a fresh install: language, sound and music toggles, volume
 * sliders, credits, and the three save slots with their overwrite and new-game prompts.
 * StartOptions clears PlayerPrefs and lets the Title scene run through its start-up. It then
 * builds the options behaviour next to a SaveLoad in a new Home scene. Slot state is checked
 * through PlayerPrefs keys, the globals, and the labels and buttons the screen updates.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OptionsTests
{
    /// <summary>A fresh install started through the Title scene, then the settings screen.</summary>
    static options StartOptions()
    {
        // ZPlayerPrefs reads and writes PlayerPrefs, so DeleteAll clears its keys as well.
        PlayerPrefs.DeleteAll();
        Host.StartTitle();
        Host.NewScene(globals.SCENE_HOME);
        GameObject screen = new GameObject("Options");
        screen.AddComponent<SaveLoad>();
        options settings = Host.Wire(screen.AddComponent<options>());
        // Each load, save and new button gets a Text child, where the screen writes its label.
        foreach (Button button in settings.button_load.Concat(settings.button_save).Concat(settings.button_new))
            Host.Child<Text>(button.gameObject, "Text");
        // A 60 s clip lets the music still be playing when it is switched back on.
        settings.music.AddComponent<AudioSource>().clip = new AudioClip { length = 60 };
        Host.Wire(settings.gameobject_selector.AddComponent<selector>());
        FrameLoop.RunFrame();
        return settings;
    }

    static string[] Zones(options settings)
    {
        // The selector's zone labels, which carry "\nunexplored" on zones not reached yet.
        return settings.gameobject_selector.GetComponent<selector>().text_zone.Select(t => t.text).ToArray();
    }

    [Fact]
    public void SettingsSwitchLanguageTogglesAndSliders()
    {
        options settings = StartOptions();
        Assert.Equal("Save / Load", settings.text_saveload.text);
        Assert.True(settings.toggle_english.isOn);
        Assert.True(settings.toggle_music.isOn);
        Assert.Equal(1f, settings.slider_music_volume.value);

        var languages = new (Toggle toggle, int code, string save_load)[] {
            (settings.toggle_german, 1, "Speichern / Laden"), (settings.toggle_french, 2, "Enregistrer / Charge"),
            (settings.toggle_spanish, 4, "Guardar / Cargar"), (settings.toggle_italian, 5, "Salva / Carica"),
            (settings.toggle_chinese, 6, "保存 / 加载"), (settings.toggle_korean, 7, "저장 / 불러오기"),
            (settings.toggle_japanese, 8, "セーブ / ロード"), (settings.toggle_english, 0, "Save / Load") };
        // Each toggle goes off and then on, so a change fires even for English, which is on at the
        // start. Putting English last leaves the labels in English.
        foreach (var language in languages)
        {
            language.toggle.isOn = false;
            language.toggle.isOn = true;
            Assert.Equal(language.code, PlayerPrefs.GetInt(globals.KEY_LANGUAGE));
            Assert.Equal(language.code, globals.actual_language);
            Assert.Equal(language.save_load, settings.text_saveload.text);
        }
        Assert.Equal("Load", settings.button_load[0].GetComponentInChildren<Text>().text);

        // Music off stores 0 under KEY_MUSIC and hides the music object. Switched back on, it
        // plays again.
        settings.toggle_music.isOn = false;
        Assert.Equal(0, PlayerPrefs.GetInt(globals.KEY_MUSIC));
        Assert.False(settings.music.activeSelf);
        settings.toggle_music.isOn = true;
        Assert.Equal(1, globals.state_music);
        Assert.True(settings.music.GetComponent<AudioSource>().isPlaying);
        settings.toggle_autopause.isOn = false;
        settings.toggle_sound.isOn = false;
        settings.toggle_floating_combat.isOn = false;
        Assert.Equal(new[] { 0, 0, 0 }, new[] { globals.state_autopause, globals.state_sound, globals.state_floating_combat });
        Assert.Equal(0, PlayerPrefs.GetInt(globals.KEY_FLOATING_COMBAT));

        // The sliders change the live volumes at once, but the stored values change only in
        // SaveSliderSettings. Until then the stored sound volume still reads 1.
        settings.slider_music_volume.value = 0.3f;
        settings.slider_sound_volume.value = 0.6f;
        Assert.Equal(0.3f, settings.music.GetComponent<AudioSource>().volume);
        Assert.Equal(0.6f, globals.sound_volume);
        Assert.Equal(1f, PlayerPrefs.GetFloat(globals.KEY_SOUND_VOLUME));
        settings.SaveSliderSettings();
        Assert.Equal(0.3f, PlayerPrefs.GetFloat(globals.KEY_MUSIC_VOLUME));
        Assert.Equal(0.6f, PlayerPrefs.GetFloat(globals.KEY_SOUND_VOLUME));

        // The credits open scrolled above 0.99 and reach 0 within 101 s.
        settings.ShowCredits();
        Assert.Equal(globals.TEXT_CREDITS04, settings.text_credits4.text);
        Assert.Equal(globals.TEXT_VERSION + Application.version, settings.text_version.text);
        Assert.True(settings.scrollbar_credits.value > 0.99f);
        FrameLoop.RunSeconds(101);
        Assert.Equal(0f, settings.scrollbar_credits.value);
    }

    [Fact]
    public void SaveToASlotStartANewGameAndLoadTheFirstBack()
    {
        options settings = StartOptions();
        globals.player_level = 5;
        globals.max_game_level_ever_reached = 120;
        // Saving to slot 1 makes it the active slot and labels it with the player level.
        settings.ButtonSaveSlot(1);
        Assert.Equal(1, PlayerPrefs.GetInt(globals.KEY_ACTIVE_SLOT));
        Assert.Equal("Level 5", settings.text_slot_description[1].text);

        // A new game in the unused slot 2 resets the level to 1 and leaves the first zone
        // unexplored.
        settings.ButtonNewSlot(2);
        Assert.Equal(2, PlayerPrefs.GetInt(globals.KEY_ACTIVE_SLOT));
        Assert.Equal(1f, globals.player_level);
        Assert.Equal("Golden Fields\nunexplored", Zones(settings)[0]);

        globals.player_level = 3;
        // After slot 1 loads with level 5, slot 2 reads Level 3, the level held before the load.
        // Slot 1 is now active, so it can't be loaded and its toggle is on.
        settings.ButtonLoadSlot(1);
        Assert.Equal(5f, globals.player_level);
        Assert.Equal("Level 3", settings.text_slot_description[2].text);
        Assert.False(settings.button_load[1].interactable);
        Assert.True(settings.toggle_slot[1].isOn);
        // With 120 levels reached, the first three zones count as explored.
        Assert.Equal(new[] { "Golden Fields", "River Delta", "Wild Woods", "The Cave\nunexplored", "The Divide\nunexplored" }, Zones(settings));
    }

    [Fact]
    public void OverwriteAndNewGameAskFirst()
    {
        options settings = StartOptions();
        settings.ButtonNewSlot(1);
        globals.player_level = 9;
        // Slot 1 is active, so saving there does not open the overwrite prompt.
        settings.ButtonSaveSlot(1);
        Assert.False(settings.canvas_overwrite.enabled);
        Assert.Equal(9f, PlayerPrefs.GetFloat(globals.KEY_C01E01_PLAYER_LEVEL1));

        // Slot 0 still holds the level-1 game of the fresh install, so saving there asks first.
        // Declining keeps level 1, and confirming writes 9.
        settings.ButtonSaveSlot(0);
        Assert.True(settings.canvas_overwrite.enabled);
        settings.ButtonReallyNotSave();
        Assert.False(settings.canvas_overwrite.enabled);
        Assert.Equal(1f, PlayerPrefs.GetFloat(globals.KEY_C01E01_PLAYER_LEVEL0));
        settings.ButtonSaveSlot(0);
        settings.ButtonReallySave();
        Assert.Equal(9f, PlayerPrefs.GetFloat(globals.KEY_C01E01_PLAYER_LEVEL0));

        // A new game on the used slot 0 asks too. Declining keeps level 9, and confirming resets
        // it to 1 and makes slot 0 active.
        settings.ButtonNewSlot(0);
        Assert.True(settings.canvas_new.enabled);
        settings.ButtonReallyNotNew();
        Assert.False(settings.canvas_new.enabled);
        Assert.Equal(9f, globals.player_level);
        settings.ButtonNewSlot(0);
        settings.ButtonReallyNew();
        Assert.Equal(1f, globals.player_level);
        Assert.Equal(0, PlayerPrefs.GetInt(globals.KEY_ACTIVE_SLOT));
    }

    [Fact]
    public void UnusedSlotsAndTheActiveSlotCannotBeLoaded()
    {
        globals.extro_done = false;
        options settings = StartOptions();
        // A fresh install uses only slot 0, which is active. The other two are unused, so no load
        // button is enabled, while saving to an unused slot is.
        Assert.Equal("Level 1", settings.text_slot_description[0].text);
        Assert.Equal(globals.TEXT_SLOT_UNUSED, settings.text_slot_description[1].text);
        Assert.Equal(globals.TEXT_SLOT_UNUSED, settings.text_slot_description[2].text);
        Assert.Equal(new[] { false, false, false }, settings.button_load.Select(b => b.interactable));
        Assert.True(settings.button_save[2].interactable);
        // The ending button follows extro_done once UpdateButtons refreshes it.
        Assert.False(settings.button_extro.interactable);
        globals.extro_done = true;
        settings.UpdateButtons();
        Assert.True(settings.button_extro.interactable);
    }

    [Fact]
    public void LoadingDropsEquipmentThatIsNotPurchased()
    {
        options settings = StartOptions();
        globals.armor_in_use = 1;
        globals.pet_in_use = 1;
        // Slot 1 holds armor 1 and pet 1. Loading slot 0 switches away so that slot 1 can be
        // loaded back.
        settings.ButtonSaveSlot(1);
        settings.ButtonLoadSlot(0);

        globals.purchased_c01e01_armor_dustgatherer = true;
        globals.purchased_c01e01_pet_droplet = false;
        // With only the armor purchased, loading slot 1 keeps the armor and drops the pet to 0.
        settings.ButtonLoadSlot(1);
        Assert.Equal(1, globals.armor_in_use);
        Assert.Equal(0, globals.pet_in_use);

        globals.purchased_c01e01_armor_dustgatherer = false;
        // ValidateEquip alone drops the armor once it is no longer purchased.
        settings.gameObject.GetComponent<SaveLoad>().ValidateEquip();
        Assert.Equal(0, globals.armor_in_use);
    }
}
