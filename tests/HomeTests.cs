/*
 * Checks the Home scene screens: the story talkers with their speech bubble, the trophy card
 * browser, and the Mojo shop. Each start helper opens a fresh Home scene and loads the English
 * texts with english().Init, so expected strings come from the same globals. It then clears the
 * cached bundle global, adds a bundle of named blanks at that bundle's path and wires the
 * behaviour with Host.Wire. Wire gives every public GameObject or component field a new object
 * named after the field. The Image, Text or Button parts the screen reads are added to those
 * objects before the first frame runs.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HomeTests
{
    /// <summary>
    /// A sprite whose only content is its name, so a check can tell which sprite a screen picked.
    /// </summary>
    static Sprite Blank(string name) { return new Sprite { name = name }; }

    /// <summary>
    /// The talker shown and its text tier follow game_level, the highest level ever reached and
    /// whether the ending has been seen.
    /// </summary>
    static story StartStory(float game_level, float max_level, bool extro_done)
    {
        Host.NewScene(globals.SCENE_HOME);
        new english().Init();
        globals.game_level = game_level;
        globals.max_game_level_ever_reached = max_level;
        globals.extro_done = extro_done;
        // Nulling the cached bundle keeps one from an earlier check out of play, so the talk
        // bubble sprites added next are the ones found.
        globals.assetbundle_c01e01_home_ui = null;
        AssetBundle.Add(Host.Bundle(globals.PATH_ASSET_C01E01_HOME_UI),
            Blank("talkbubble_king"), Blank("talkbubble_zaria"), Blank("talkbubble_alchemist"));
        story talk = Host.Wire(Host.Add<story>("Story"));
        talk.gameobject_image_talkbubble.AddComponent<Image>();
        FrameLoop.RunFrame();
        return talk;
    }

    [Fact]
    public void TalkersSayTheirTierAndTheBubbleFades()
    {
        story talk = StartStory(3, 120, false);
        GameObject[] talkers = { talk.gameobject_king, talk.gameobject_friend, talk.gameobject_alchemist };
        // Exactly one of the three talkers is active, and the bubble stays hidden until someone
        // talks.
        Assert.Single(talkers, t => t.activeSelf);
        Assert.False(talk.gameobject_image_talkbubble.activeSelf);

        talk.TalkFriend();
        string first = talk.text_talking.text;
        // Level 3 with 120 reached gives tier 03, where each talker has an A and a B line.
        Assert.Contains(first, new[] { globals.TEXT_TALK_FRIEND03A, globals.TEXT_TALK_FRIEND03B });
        Assert.Equal("talkbubble_zaria", talk.gameobject_image_talkbubble.GetComponent<Image>().sprite.name);
        talk.TalkFriend();
        // Talking to the same talker again must give the other of its two lines.
        Assert.NotEqual(first, talk.text_talking.text);
        talk.TalkKing();
        Assert.Contains(talk.text_talking.text, new[] { globals.TEXT_TALK_KING03A, globals.TEXT_TALK_KING03B });
        talk.TalkAlchemist();
        Assert.Contains(talk.text_talking.text, new[] { globals.TEXT_TALK_ALCHEMIST03A, globals.TEXT_TALK_ALCHEMIST03B });
        Assert.Equal("talkbubble_alchemist", talk.gameobject_image_talkbubble.GetComponent<Image>().sprite.name);

        // The bubble stays up for 1 + length / 10 seconds, for example 5 s for a 40-character
        // line. At 0.1 s before that it still shows at full alpha. 2.2 s later it is hidden and
        // the text alpha reads 1 again.
        float shown = 1 + talk.text_talking.text.Length / 10f;
        FrameLoop.RunSeconds(shown - 0.1f);
        Assert.True(talk.gameobject_image_talkbubble.activeSelf);
        Assert.Equal(1f, talk.text_talking.color.a);
        FrameLoop.RunSeconds(2.2f);
        Assert.False(talk.gameobject_image_talkbubble.activeSelf);
        Assert.Equal(1f, talk.text_talking.color.a);
    }

    [Fact]
    public void OnlyTheKingTalksInANewGame()
    {
        // A new game, at level 1 with nothing reached, shows only the king, who speaks tier 01
        // lines.
        story talk = StartStory(1, 0, false);
        Assert.True(talk.gameobject_king.activeSelf);
        Assert.False(talk.gameobject_friend.activeSelf || talk.gameobject_alchemist.activeSelf);
        talk.TalkKing();
        Assert.Contains(talk.text_talking.text, new[] { globals.TEXT_TALK_KING01A, globals.TEXT_TALK_KING01B });
    }

    [Fact]
    public void TheLastTierNeedsTheEnding()
    {
        // With 250 reached the king speaks tier 05 until extro_done is set, then tier 06.
        story talk = StartStory(2, 250, false);
        talk.TalkKing();
        Assert.Contains(talk.text_talking.text, new[] { globals.TEXT_TALK_KING05A, globals.TEXT_TALK_KING05B });
        globals.extro_done = true;
        talk.TalkKing();
        Assert.Contains(talk.text_talking.text, new[] { globals.TEXT_TALK_KING06A, globals.TEXT_TALK_KING06B });
    }

    /// <summary>The trophy screen on the card of zone / enemy, with bundles for every zone: enemy
    /// e needs 10 kills and has dotter e % 3.</summary>
    static trophy StartTrophy(int zone, int enemy)
    {
        Host.NewScene(globals.SCENE_HOME);
        new english().Init();
        globals.trophy_zone_to_show = zone;
        globals.trophy_enemy_to_show = enemy;
        globals.assetbundle_ui = null;
        AssetBundle.Add(Host.Bundle(globals.PATH_ASSET_UI), Blank("dot_no"), Blank("dot1"), Blank("dot2"));
        // Each zone's bundle holds enemies 0..4, each with a portrait, plus a background named
        // after the zone, so the browser has cards to step through in every zone.
        for (int z = 0; z < globals.MAX_ZONES; z++)
        {
            globals.assetbundle_zone[z] = null;
            AssetBundle.Add(Host.Bundle("zone" + z), Enumerable.Range(0, 5).SelectMany(e => new Object[] {
                Enemy(e), Blank("portrait" + e) }).Append(Blank("trophy_card_background" + z)).ToArray());
        }
        trophy cards = Host.Wire(Host.Add<trophy>("Trophy"));
        // The card's parts are looked up by these child names, so each name gets an Image or Text
        // child under the card object.
        foreach (string name in new[] { "zone_background", "enemy_portrait", "Image_dot_left", "Image_dot_right" })
            Host.Child<Image>(cards.gameobject_card, name);
        foreach (string name in new[] { "Text_artist", "Text_card_number", "Text_name", "Text_description", "Text_hp", "Text_dps" })
            Host.Child<Text>(cards.gameobject_card, name);
        cards.gameobject_button_next.AddComponent<Button>();
        cards.gameobject_button_prev.AddComponent<Button>();
        FrameLoop.RunFrame();
        return cards;
    }

    static GameObject Enemy(int e)
    {
        // Ten kills unlock each card. dotter = e % 3 gives enemies 0, 1 and 2 the sprites dot_no,
        // dot1 and dot2. The fixed modifiers keep the hp and dps ranges on a card the same in
        // every run.
        EnemyController enemy = Host.Add<EnemyController>("enemy" + e);
        enemy.number_needed_to_kill = 10;
        enemy.dotter = e % 3;
        enemy.adjustable_hp_modifier = 1;
        enemy.adjustable_dmg_modifier = 1;
        enemy.adjustable_dmg_frequency_modifier = 0.5f;
        enemy.artist = "Artist " + e;
        return enemy.gameObject;
    }

    /// <summary>
    /// Returns the sprite name if the child holds an Image, and its Text otherwise.
    /// </summary>
    static string Card(trophy cards, string child)
    {
        Transform part = cards.gameobject_card.transform.Find(child);
        Image image = part.GetComponent<Image>();
        return image ? image.sprite.name : part.GetComponent<Text>().text;
    }

    [Fact]
    public void ALockedCardHidesTheEnemy()
    {
        // The card index is zone * 5 + enemy, so zone 1, enemy 2 is index 7, shown as Card 8 / 25.
        // Its 3 kills of the 10 needed leave it locked.
        globals.count_c01e01_enemies_killed = new int[globals.MAX_CARDS];
        globals.count_c01e01_enemies_killed[7] = 3;
        trophy cards = StartTrophy(1, 2);
        Assert.Equal("?", Card(cards, "Text_name"));
        Assert.Equal("?", Card(cards, "Text_hp"));
        Assert.Equal("?", Card(cards, "Text_dps"));
        Assert.Equal(string.Format(globals.TEXT_UNKNOWN_ENEMY_DESCRIPTION, 7), Card(cards, "Text_description"));
        // A locked card blacks out the portrait (red 0) and hides name, hp and dps, yet still
        // shows artist, portrait sprite, dot and background.
        Assert.Equal(0f, cards.gameobject_card.transform.Find("enemy_portrait").GetComponent<Image>().color.r);
        Assert.Equal("dot_no", Card(cards, "Image_dot_left"));
        Assert.Equal("Card 8 / 25", Card(cards, "Text_card_number"));
        Assert.Equal("Artist: Artist 2", Card(cards, "Text_artist"));
        Assert.Equal("portrait2", Card(cards, "enemy_portrait"));
        Assert.Equal("trophy_card_background1", Card(cards, "zone_background"));
    }

    [Fact]
    public void UnlockedCardsShowTheEnemyWithItsDot()
    {
        globals.count_c01e01_enemies_killed = Enumerable.Repeat(10, globals.MAX_CARDS).ToArray();
        trophy cards = StartTrophy(0, 0);
        Assert.Equal(globals.ENEMY_NAME[0, 0], Card(cards, "Text_name"));
        Assert.Equal(globals.ENEMY_DESCRIPTION[0, 0], Card(cards, "Text_description"));
        // These ranges follow from the modifiers set in Enemy: hp and damage 1, frequency 0.5.
        Assert.Equal("510 - 1346", Card(cards, "Text_hp"));
        Assert.Equal("4 - 11", Card(cards, "Text_dps"));
        Assert.Equal(1f, cards.gameobject_card.transform.Find("enemy_portrait").GetComponent<Image>().color.r);
        Assert.Equal("dot_no", Card(cards, "Image_dot_right"));
        // Each step moves to the next enemy of zone 0, whose dotter goes 0, 1, 2.
        cards.ButtonNext();
        Assert.Equal("dot1", Card(cards, "Image_dot_right"));
        cards.ButtonNext();
        Assert.Equal("dot2", Card(cards, "Image_dot_right"));
        Assert.Equal(globals.ENEMY_NAME[0, 2], Card(cards, "Text_name"));
    }

    [Fact]
    public void TheButtonsWalkAllCardsAndStopAtTheEnds()
    {
        globals.count_c01e01_enemies_killed = new int[globals.MAX_CARDS];
        trophy cards = StartTrophy(0, 0);
        Button next = cards.gameobject_button_next.GetComponent<Button>();
        Button prev = cards.gameobject_button_prev.GetComponent<Button>();
        // On the first card prev is disabled. 24 steps reach the last card, zone 4 enemy 4, where
        // next is disabled.
        Assert.False(prev.interactable);
        for (int i = 0; i < 24; i++) cards.ButtonNext();
        Assert.Equal("Card 25 / 25", Card(cards, "Text_card_number"));
        Assert.Equal((4, 4), (globals.trophy_zone_to_show, globals.trophy_enemy_to_show));
        Assert.False(next.interactable);
        Assert.True(prev.interactable);
        cards.ButtonPrev();
        Assert.True(next.interactable);
        Assert.Equal("Card 24 / 25", Card(cards, "Text_card_number"));
        // From card 24, 23 steps back reach card 1, where prev is disabled again.
        for (int i = 0; i < 23; i++) cards.ButtonPrev();
        Assert.Equal("Card 1 / 25", Card(cards, "Text_card_number"));
        Assert.False(prev.interactable);
    }

    [Fact]
    public void MojoShopShowsCountsAndThePriceOnlyWithAConnection()
    {
        Host.NewScene(globals.SCENE_HOME);
        new english().Init();
        // The reserve shown is mojo_in_bag minus mojo_to_use: 120 - 20 = 100, and 200 once 100
        // more are added.
        globals.mojo_in_bag = 120;
        globals.mojo_to_use = 20;
        purchase_mojo shop = Host.Wire(Host.Add<purchase_mojo>("Shop"));
        PurchaseModule module = shop.gameobject_purchase_module.AddComponent<PurchaseModule>();
        FrameLoop.RunFrame();
        // The item stays hidden until CanvasActivity(true) opens it.
        Assert.False(shop.gameobject_purchase_mojo_item.activeSelf);

        shop.CanvasActivity(true);
        Assert.True(shop.gameobject_purchase_mojo_item.activeSelf);
        Assert.Equal(globals.TEXT_PURCHASE_TITLE_MOJO, shop.text_mojo_title.text);
        Assert.Equal(globals.TEXT_PURCHASE_DECRIPTION_MOJO, shop.text_mojo_description.text);
        Assert.Equal("Mojo in reserve: 100", shop.text_mojo_count.text);
        // With no connected product the no-connection button shows in place of the buy button.
        Assert.True(shop.gameobject_button_no_connection.activeSelf);
        Assert.False(shop.gameobject_purchase_mojo_button.activeSelf);

        // Connecting the Mojo product with a price, then reopening the canvas, shows that price
        // and the buy button.
        module.ConnectForTest(globals.PRODUCT_MOJO_100, "0.99 EUR");
        shop.CanvasActivity(true);
        Assert.Equal("0.99 EUR", shop.text_mojo_prize.text);
        Assert.True(shop.gameobject_purchase_mojo_button.activeSelf);
        Assert.False(shop.gameobject_button_no_connection.activeSelf);

        globals.mojo_in_bag += 100;
        shop.UpdateMojoAfterPurchase();
        Assert.Equal("Mojo in reserve: 200", shop.text_mojo_count.text);
        shop.CanvasActivity(false);
        Assert.False(shop.gameobject_purchase_mojo_item.activeSelf);
    }
}
