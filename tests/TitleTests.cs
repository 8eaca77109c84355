using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TitleTests
{
    static myTitleScript StartTitle()
    {
        Host.NewScene(globals.SCENE_TITLE);
        GameObject title = new GameObject("Title");
        title.AddComponent<SaveLoad>();
        myTitleScript script = title.AddComponent<myTitleScript>();
        script.slider_progress = Host.Add<Slider>("Slider");
        script.text_loading = Host.Add<Text>("Text_loading");
        script.text_loading_title = Host.Add<Text>("Text_loading_title");
        for (int i = 0; i < 100 && Host.Active == globals.SCENE_TITLE; i++) FrameLoop.RunFrame();
        return script;
    }

    [Fact]
    public void FirstStartGoesToIntroAndALaterStartToHome()
    {
        CultureInfo culture = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
        try
        {
            PlayerPrefs.DeleteAll();
            myTitleScript first = StartTitle();
            Assert.Equal(globals.SCENE_INTRO, Host.Active);
            Assert.Equal(1f, PlayerPrefs.GetFloat(globals.KEY_C01E01_PLAYER_LEVEL0));
            Assert.Equal(2, PlayerPrefs.GetInt(globals.KEY_LANGUAGE));
            Assert.Equal("Enregistrer / Charge", globals.TEXT_SAVE_LOAD);
            Assert.Equal(globals.TEXT_LOADING, first.text_loading.text);

            globals.player_level = 7;
            myTitleScript later = StartTitle();
            Assert.Equal(globals.SCENE_HOME, Host.Active);
            Assert.Equal(1f, globals.player_level);
            Assert.Equal(8f / 9f, later.slider_progress.value, 3);
        }
        finally { CultureInfo.CurrentUICulture = culture; }
    }
}
