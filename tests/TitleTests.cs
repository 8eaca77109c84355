/*
 * Checks how the title scene behaves on a first start and on a later one: under a French UI
 * culture with empty prefs it should seed prefs and open the intro, then reload saved values and
 * open home.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class TitleTests
{
    [Fact]
    public void FirstStartGoesToIntroAndALaterStartToHome()
    {
        CultureInfo culture = CultureInfo.CurrentUICulture;
        // The culture is swapped before the first start, and the finally block restores it.
        CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
        try
        {
            // Clearing all prefs is what makes this start count as a first one.
            PlayerPrefs.DeleteAll();
            myTitleScript first = Host.StartTitle();
            Assert.Equal(globals.SCENE_INTRO, Host.Active);
            Assert.Equal(1f, PlayerPrefs.GetFloat(globals.KEY_C01E01_PLAYER_LEVEL0));
            Assert.Equal(2, PlayerPrefs.GetInt(globals.KEY_LANGUAGE));
            Assert.Equal("Enregistrer / Charge", globals.TEXT_SAVE_LOAD);
            Assert.Equal(globals.TEXT_LOADING, first.text_loading.text);

            // The assertions expect the second start to replace this in-memory level with the
            // saved value of 1.
            globals.player_level = 7;
            ZPlayerPrefs.SetInt(globals.KEY_MOJO_IN_BAG, 30);
            ZPlayerPrefs.SetInt(globals.KEY_C01E01_PURCHASED_PET_DROPLET, 1);
            // This overwrites the texts with English ones, but the second start is still expected
            // to show the French strings.
            new english().Init();
            myTitleScript later = Host.StartTitle();
            Assert.Equal(globals.SCENE_HOME, Host.Active);
            Assert.Equal(1f, globals.player_level);
            Assert.Equal(30, globals.mojo_in_bag);
            Assert.Equal("Enregistrer / Charge", globals.TEXT_SAVE_LOAD);
            Assert.True(globals.purchased_c01e01_pet_droplet);
            // The last argument compares to three decimal places.
            Assert.Equal(8f / 9f, later.slider_progress.value, 3);
        }
        finally { CultureInfo.CurrentUICulture = culture; }
    }
}
