/*
 * Runs the intro and ending scenes through to their end and checks their timed texts, music and
 * player setup, the skip key, and the scene each loads next. StartIntro and StartEnding open the
 * scene and wire the behaviour with Host.Wire. They add the Image, AudioSource and sound_volume
 * parts the scenes use before the first frame. The ending takes its armor objects from the home
 * bundle. A separate check runs without that bundle and expects a logged error and a return to
 * Home.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class IntroEndingTests
{
    static intro_managment StartIntro()
    {
        Host.NewScene(globals.SCENE_INTRO);
        intro_managment intro = Host.Wire(Host.Add<intro_managment>("Intro"));
        foreach (GameObject go in new[] { intro.gameobject_image1, intro.gameobject_image2, intro.gameobject_image_blackout, intro.gameobject_fingerinfarct })
            go.AddComponent<Image>();
        intro.music_intro_background.AddComponent<AudioSource>();
        foreach (AudioSource sound in new[] { intro.audio_whisper, intro.audio_whisper1, intro.audio_explosion })
            sound.gameObject.AddComponent<sound_volume>();
        FrameLoop.RunFrame();
        return intro;
    }

    /// <summary>
    /// with_bundle puts two armor objects, named by ITEM_ARMOR_HOME_INTERN_NAME, in the home UI
    /// bundle. Otherwise that bundle is removed so loading it fails.
    /// </summary>
    static extro StartEnding(bool with_bundle)
    {
        Host.NewScene(globals.SCENE_EXTRO);
        globals.assetbundle_c01e01_home_ui = null;
        string path = Host.Bundle(globals.PATH_ASSET_C01E01_HOME_UI);
        if (with_bundle)
            AssetBundle.Add(path, new GameObject(globals.ITEM_ARMOR_HOME_INTERN_NAME[0]), new GameObject(globals.ITEM_ARMOR_HOME_INTERN_NAME[1]));
        else
            AssetBundle.Remove(path);
        extro ending = Host.Wire(Host.Add<extro>("Extro"));
        ending.gameobject_image_whiteout.AddComponent<Image>();
        ending.music_extro_background.AddComponent<AudioSource>();
        FrameLoop.RunFrame();
        return ending;
    }

    [Fact]
    public void IntroShowsItsTextsOnTheirTimersThenLoadsHome()
    {
        new english().Init();
        // Music on at volume 0.5 turns the intro music object on at that volume.
        globals.state_music = 1;
        globals.music_volume = 0.5f;
        intro_managment intro = StartIntro();
        Assert.True(intro.music_intro_background.activeSelf);
        Assert.Equal(0.5f, intro.music_intro_background.GetComponent<AudioSource>().volume);

        // At 9.5 s the first demonic text shows and the white text is still empty. The title
        // appears by 33.5 s. The scene is still the intro at 45.5 s and Home by 48.5 s.
        FrameLoop.RunSeconds(9.5f);
        Assert.Equal(globals.TEXT_INTRO01, intro.text_upper_demonic.text);
        Assert.Equal("", intro.text_white.text);
        FrameLoop.RunSeconds(24f);
        Assert.Equal(globals.TEXT_C01E01_TITLE, intro.text_white.text);
        FrameLoop.RunSeconds(12f);
        Assert.Equal(globals.SCENE_INTRO, Host.Active);
        FrameLoop.RunSeconds(3f);
        Assert.Equal(globals.SCENE_HOME, Host.Active);
    }

    [Fact]
    public void EndingRunsDialogueWhiteoutAndCreditsThenLoadsHome()
    {
        new english().Init();
        globals.armor_in_use = 1;
        extro ending = StartEnding(true);
        // armor_in_use 1 spawns the second armor object under transform_player.
        Assert.NotNull(ending.transform_player.Find(globals.ITEM_ARMOR_HOME_INTERN_NAME[1]));
        Assert.Equal(globals.TEXT_CREDITS07, ending.text_credits7.text);
        Assert.False(ending.gameobject_canvas_credits.activeSelf);

        List<string> lines = new List<string>();
        string alchemist = "", friend = "";
        float scroll_at_credits = -1;
        // Runs up to 20000 frames until the scene changes, recording each new text of the
        // alchemist and friend boxes as it appears. A text equal to the box's previous one is not
        // recorded.
        for (int i = 0; i < 20000 && Host.Active == globals.SCENE_EXTRO; i++)
        {
            FrameLoop.RunFrame();
            if (ending.text_alchemist.text != alchemist) lines.Add(alchemist = ending.text_alchemist.text);
            if (ending.text_friend.text != friend) lines.Add(friend = ending.text_friend.text);
            // Keeps the scrollbar value from the first frame the credits canvas is active.
            if (scroll_at_credits < 0 && ending.gameobject_canvas_credits.activeSelf) scroll_at_credits = ending.scrollbar_credits.value;
        }

        // The whole sequence is compared, so a dropped, added or reordered line fails.
        Assert.Equal(new[] {
            globals.TEXT_EXTRO01, globals.TEXT_EXTRO02, globals.TEXT_EXTRO03, globals.TEXT_EXTRO04, globals.TEXT_EXTRO05,
            globals.TEXT_EXTRO06, globals.TEXT_EXTRO07, globals.TEXT_EXTRO08, globals.TEXT_EXTRO09, globals.TEXT_EXTRO20,
            globals.TEXT_EXTRO21, globals.TEXT_EXTRO22, globals.TEXT_EXTRO23, globals.TEXT_EXTRO24, globals.TEXT_EXTRO30,
            globals.TEXT_EXTRO31 }, lines);
        Assert.True(ending.gameobject_image_whiteout.activeSelf);
        Assert.False(ending.gameobject_image_manifold.activeSelf);
        // The credits open above 0.99 and have scrolled to 0 by the time Home loads.
        Assert.True(scroll_at_credits > 0.99f);
        Assert.Equal(0f, ending.scrollbar_credits.value);
        Assert.Equal(globals.SCENE_HOME, Host.Active);
    }

    [Fact]
    public void EndingWithoutTheHomeBundleLogsAndGoesBackHome()
    {
        // Console output is captured to read the error, and restored in finally so later checks
        // log normally even if the start throws.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try { StartEnding(false); }
        finally { Console.SetOut(console); }
        Assert.Contains("Error Loading Asset Bundle: c01e01_home_ui", log.ToString());
        Assert.Equal(globals.SCENE_HOME, Host.Active);
    }

    [Fact]
    public void LeavingTheEndingDestroysTheSpawnedPlayer()
    {
        globals.armor_in_use = 0;
        extro ending = StartEnding(true);
        GameObject player = ending.transform_player.Find(globals.ITEM_ARMOR_HOME_INTERN_NAME[0]).gameObject;
        // Deactivating the ending object destroys the armor object it spawned within one frame.
        ending.gameObject.SetActive(false);
        FrameLoop.RunFrame();
        Assert.False(player);
    }

    [Fact]
    public void AKeySkipsIntroAndEndingOnlyAfterTwoSeconds()
    {
        globals.state_music = 0;
        intro_managment intro = StartIntro();
        Assert.False(intro.music_intro_background.activeSelf);
        // A key held from the start does nothing for 1.9 s but loads the next scene by 2.1 s. The
        // intro goes to Title, the ending to Home.
        AssertKeyLoadsOnlyAfterTwoSeconds(globals.SCENE_INTRO, globals.SCENE_TITLE);

        // Host.NewScene clears Input.anyKey, so the ending starts without the key until the helper
        // sets it again.
        StartEnding(true);
        AssertKeyLoadsOnlyAfterTwoSeconds(globals.SCENE_EXTRO, globals.SCENE_HOME);
    }

    static void AssertKeyLoadsOnlyAfterTwoSeconds(string scene, string next)
    {
        Input.anyKey = true;
        FrameLoop.RunSeconds(1.9f);
        Assert.Equal(scene, Host.Active);
        FrameLoop.RunSeconds(0.2f);
        Assert.Equal(next, Host.Active);
    }

    [Fact]
    public void SceneChangerLoadsEachScene()
    {
        Host.NewScene(globals.SCENE_TITLE);
        SceneChanger changer = Host.Add<SceneChanger>("SceneChanger");
        // Each load takes effect by the next frame.
        changer.LoadHome();
        FrameLoop.RunFrame();
        Assert.Equal(globals.SCENE_HOME, Host.Active);
        changer.LoadIntro();
        FrameLoop.RunFrame();
        Assert.Equal(globals.SCENE_INTRO, Host.Active);
        changer.LoadExtro();
        FrameLoop.RunFrame();
        Assert.Equal(globals.SCENE_EXTRO, Host.Active);
    }
}
