/*
 * Loads the English user-facing strings into static fields of globals. These range from single
 * labels to indexed arrays of zone, item and enemy texts. The constructor does nothing, so the
 * texts exist only after Init has run. Init first marks English as the current language, then
 * overwrites each field in turn. Whichever language class ran Init last decides a field's value,
 * and any field it does not assign keeps its previous text. Strings holding {0}, {1} or {2} are
 * composite-format templates, and their callers must supply matching arguments; the rest are shown
 * as is.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own; every string it provides is written into the shared static fields of
/// globals.
/// </summary>
public class english
{

/// <summary>
/// Empty constructor: creating the object changes nothing in globals, so Init must be called
/// afterwards to put the English texts in place.
/// </summary>
public english()
{
}

/// <summary>
/// Assigns one English string to each text field and array slot in a fixed sequence. The arrays
/// TEXT_ZONE_NAME, TEXT_ITEM_ARMOR_NAME, TEXT_ITEM_PET_NAME and TEXT_ITEM_DESCRIPTION must already
/// be allocated, as must the two-dimensional ENEMY_NAME and ENEMY_DESCRIPTION. The enemy arrays
/// need at least 5 by 5 slots. Otherwise the first write into them throws a NullReferenceException
/// or IndexOutOfRangeException, and every later assignment is skipped.
/// </summary>
public void Init ()
	{
	// Set before any text, so the language marker is already switched even if a later array write
	// throws.
	globals.actual_language = globals.LANGUAGE_ENGLISH; //0 = english; 1 = deutsch; 2 = französisch...		
	
	globals.TEXT_GAME_TITLE = "Legend of Fury";
	
	// The \n\n splits the title into two lines with one blank line between them.
	globals.TEXT_C01E01_TITLE = "Chapter I\n\nThe Adventure begins";
	globals.TEXT_STAGE = "Progress";
	// Zone indices 0 to 4 match the first index of ENEMY_NAME and ENEMY_DESCRIPTION below: zone 1
	// is the River Delta, whose creatures are described at [1,*], and zone 3 is the Cave, whose
	// creatures are at [3,*].
	globals.TEXT_ZONE_NAME[0] = "Golden Fields";
	globals.TEXT_ZONE_NAME[1] = "River Delta";
	globals.TEXT_ZONE_NAME[2] = "Wild Woods";
	globals.TEXT_ZONE_NAME[3] = "The Cave";
	globals.TEXT_ZONE_NAME[4] = "The Divide";
	// Starts with \n, so it lands on a new line when placed after other text.
	globals.TEXT_UNEXPLORED = "\nunexplored";
	
	globals.TEXT_MOJO_TITLE = "Mojo";
	// Each of these three Mojo texts takes one argument in {0}. In the damage text the % sign sits
	// outside the braces and is printed literally, so an argument of 40 gives "Mojo damage: 40 %".
	globals.TEXT_MOJO_TO_USE = "Mojo used: {0}";
	globals.TEXT_MOJO_IN_BAG = "Mojo in reserve: {0}";
	globals.TEXT_MOJO_DMG = "Mojo damage: {0} %";
	globals.TEXT_MOJO_LIMIT = "Mojo maximum reached.";
	// The limit of 10 and the other rules here are only wording; nothing in this method enforces
	// them.
	globals.TEXT_TUTORIAL_MOJO = "Mojo temporarily increases your damage. You can use up to 10 Mojo at once.\n\nMojo is used up when you return home from battle. You can get Mojo from rare enemies.\n\nMojo is independent from save slot.\n\nCaution: Mojo is lost when installing the game anew.";
	
	globals.TEXT_TUTORIAL_MAP1 = "Continue the game at your last position.";
	globals.TEXT_TUTORIAL_MAP2 = "Restart the area.";
	
	
	globals.TEXT_TUTORIAL_MAP3 = "Fight in an area of your choice.\n\nDust crystals and Mojo are only found in areas that fit your level. An indicator left of the area button shows whether you can find them.";
	
	
	

	// Takes one argument, the item name, placed after a blank line.
	globals.TEXT_PURCHASE_SUCCESS01 = "You receive the following item:\n\n{0}";
	// Takes two arguments, {0} and {1}, each on its own paragraph. Formatting it with only one
	// argument through string.Format throws a FormatException.
	globals.TEXT_PURCHASE_FAIL01 = "Purchase failed!\n\n{0}\n\n{1}";
	// The last two failure texts have no placeholders and are shown unchanged.
	globals.TEXT_PURCHASE_FAIL02 = "Purchase failed!\n\nThe product is not available."; // Der Kauf ist fehlgeschlagen, Ware nicht verfuegbar.
	globals.TEXT_PURCHAS_FAIL_03 = "No connection to the shopt."; // Die Kaufbibliothek ist nicht fertig.
	globals.TEXT_PURCHASE_TITLE_MOJO = "Gigantic pile of Mojo";
	// The amount 100 is fixed wording and is not tied to any value set here.
	globals.TEXT_PURCHASE_DECRIPTION_MOJO = "Increase your Mojo by 100.";
	
	
	globals.TEXT_MOJO_SUPPLY = "Supply";

	

	
	// Armor names sit at indices 0 and 1.
	globals.TEXT_ITEM_ARMOR_NAME[0] = "The Nameless Knight"; // Rüstungsgegenstand
	globals.TEXT_ITEM_ARMOR_NAME[1] = "The Dustgatherer"; // Rüstungsgegenstand
	
	// Pet index 0 holds the label for having no pet, so actual pets start at index 1.
	globals.TEXT_ITEM_PET_NAME[0] = "no pet"; // Begleiter
	globals.TEXT_ITEM_PET_NAME[1] = "Flying Droplet"; // Begleiter
	
	

	
	globals.TEXT_TUTORIAL_ARMORY = "Fight with style!\n\nUpgrade your look with a stylish armor and eye-catching pet. Your collection will grow over time.\n\nThe items do not influence your combat abilities.";
	
	// Points to the card of the Droplet, which is ENEMY_NAME[1,0] in zone 1, the River Delta.
	globals.TEXT_UNLOCK_C01E01_PET01 = "Unlock the card of droplet in the river delta to see this pet.";
	
	globals.TEXT_TOGGLE_ARMOR = "Armor"; // Umschalt-Button
	globals.TEXT_TOGGLE_PET = "Pet"; // Umschalt-Button
	
	globals.TEXT_EQUIPPED = "equipped"; // Im Ausruestungsfenster: dieser Gegenstand ist bereits angelegt.
	
	globals.TEXT_POTION_NUMBER = "Healing Elixir"; // siehe Hauptspiel DoCmd
	globals.TEXT_POTION_POTENCY = "Elixir Size"; // siehe Hauptspiel DoCmd
	
	globals.TEXT_DOTFIX1 = "Bandages"; // siehe Hauptspiel DoCmd
	globals.TEXT_DOTFIX2 = "Antidotes"; // siehe Hauptspiel DoCmd
	
	// The four descriptions follow the order of the four labels above: 0 elixir, 1 elixir size, 2
	// bandage, 3 antidote. Only index 0 takes an argument, the hitpoints healed, so 25 gives
	// "Instantly heals 25 hitpoints."
	globals.TEXT_ITEM_DESCRIPTION[0] = "Healing Elixir\nInstantly heals {0} hitpoints.";
	globals.TEXT_ITEM_DESCRIPTION[1] = "Elixir Size\nIncreases effect of Healing Elixir.";
	globals.TEXT_ITEM_DESCRIPTION[2] = "Bandage\nInstantly stops bleeding.";
	globals.TEXT_ITEM_DESCRIPTION[3] = "Antidot\nInstantly stops any intoxication.";
	
	// Takes the current crystal count in {0}; the cost of 1 is fixed text.
	globals.TEXT_YOU_HAVE_PUREDUST = "You have {0} Dust Crystals.\nCreation consumes 1."; // die Catalog-Scene. Verbrauch = Kostenanzeige im Skill-Fenster auf der Catalog -Scene
	
	globals.TEXT_SKILL_MAXIMIZED = "Maximum stage reached."; // der Skill kann nicht treiter hochgestuft werden	
	// A plural and a singular variant. The singular hard-codes "1" and has no placeholder, so the
	// caller must choose by count: 3 crystals uses the first with {0} = 3, and exactly 1 uses the
	// second.
	globals.TEXT_SKILL_LIST_YOU_HAVE_PUREDUSTS = "You have {0} Dust Crystals."; // du hast n dust crystals. es mehr als einen
	globals.TEXT_SKILL_LIST_YOU_HAVE_PUREDUST = "You have 1 Dust Crystal."; // du hast n dust crystals. es ist nur einer
	
	globals.TEXT_TUTORIAL_PUREDUST = "The Alchemist can create useful items from Dust Crystals. The items are recharged after battle in the castle.\n\nDust Crystals can be obtained from rare elite enemies in any area of your level.";
	
	globals.TEXT_PUREDUST_TITLE = "Alchemist's catalog";

	globals.TEXT_TITLE_LEVEL_UP = "Level Up";
	// TEXT_DUST, TEXT_LOOT_DUST and TEXT_MOJO_TITLE hold the same English words as other fields
	// but are separate fields; changing one does not change the others.
	globals.TEXT_DUST = "Dust"; // Dust Icon
	// Takes two arguments: {0} is the dust owned and {1} the dust required. With 120 and 300 it
	// reads "You have 120 Dust." and then "Level Up requires 300 Dust." on a second line.
	globals.TEXT_YOU_NEED_TO_LEVEL_UP = "You have {0} Dust.\nLevel Up requires {1} Dust.";
	
	// Takes three arguments in order: level, hitpoints, strength.
	globals.TEXT_YOUR_LEVEL = "Player level {0}\n\nHitpoints: {1}\nStrength: {2}"; // Character Level Up Screen
	
	globals.TEXT_TUTORIAL_LEVEL_UP = "Your character can level up here.\n\nYour character becomes more powerful with every level.\n\nYou need Dust from defeated enemies to level up.";
	
	// Menu button labels; TEXT_SAVE_LOAD is also one of the fields the French Init overwrites.
	globals.TEXT_SAVE_LOAD = "Save / Load"; // default dialog Schaltfläche
	globals.TEXT_SETTINGS = "Settings"; // default dialog Schaltfläche, Reiter
	globals.TEXT_LANGUAGE = "Language"; // default dialog Schaltfläche
	globals.TEXT_CREDITS = "Credits"; // default dialog Schaltfläche
	
	globals.TEXT_REPLAY_INTRO = "Replay Intro"; // default dialog Schaltfläche
	globals.TEXT_REPLAY_ENDING = "Replay Ending"; // default dialog Schaltfläche
	
	
	globals.TEXT_TUTORIAL_LANGUAGE01 = "Is the game not in your native language? Do you want to assist with a translation? Did you find a mistranslation?\n\nWe are looking forward to hearing from you:\n\ninfo@belrolio.com";
	
	// The trailing space separates the label from whatever is appended directly after it;
	// TEXT_LEVEL, TEXT_CARD and TEXT_ARTIST below end the same way.
	globals.TEXT_VERSION = "Version: "; // Nicht eindeuschen, nur das angehängte
	
	// Credits come as seven numbered pages, 01 to 07, each a complete multi-line string.
	globals.TEXT_CREDITS01 = "-Legend of Fury-\n\nThe Fantasy Action Adventure\n\n© 2017 by\n\nBelroLio Software\nwww.belrolio.com";
	globals.TEXT_CREDITS02 = "-Program & Design-\n\nJ. Doe & Family";
	globals.TEXT_CREDITS03 = "-Music in the Castle-\n\nMaster oft he Feast\nby Tom Ferris (www.composer.example)\nCreative Commons License 3.0\n\n-Music in Battle-\nBernard FINAL\nNeon Koto\nThe Bell Down\nThe Working Day\nCarpentarius\nall by Rob Linden\n(www.freemusicarchive.org)\nCreative Commons License 4.0\n\n-Music in the Intro and Extro-\nBernard FINAL (s.a.)";
	globals.TEXT_CREDITS04 = "-Sound-\n\nFour Voices Whispering\nby Paul Harwick\n(www.freesound.org)\nCreativeCommons License 1.0\n\nExplosion 01\nby soundmaker7\n(www.freesound.org)\nCreative Commons license 1.0";
	globals.TEXT_CREDITS05 = "-Graphic-\n\nRootworm\ncreated by Carl Webber\n(www.artist.example)\n\nArmory Icon\nbased on the design lamellar icon\n(www.game-icons.net)\nCreative Commons license 3.0";
	globals.TEXT_CREDITS06 = "-Special Thanks to-\n\nLena Moor\nErik Hale.\nNina Brook";
	globals.TEXT_CREDITS07 = "Visit\nwww.belrolio.com\nfor news on the next chapter…\n\nGood ratings motivate us to work harder on the next free chapter.\nTell us what creature you want to see!\n\nEnjoy the game!";

	// Labels for the settings entries, one per option.
	globals.TEXT_MUSIC = "Music"; // Einstellungen
	globals.TEXT_SOUND = "Sound"; // Einstellungen
	globals.TEXT_AUTOPAUSE = "Autopause"; // Einstellungen
	globals.TEXT_FLOATING_COMBAT = "Floating Combat Text";	// Einstellungen

	globals.TEXT_LOAD = "Load"; // Slots
	globals.TEXT_SAVE = "Save"; // Slots
	globals.TEXT_NEW = "New"; // Slots
	// Shown for a save slot that holds no game, instead of the Level text.
	globals.TEXT_SLOT_UNUSED = "<empty slot>"; // Slot ist leer
	globals.TEXT_LEVEL = "Level "; // Slots
	// Both confirmation prompts take no arguments; they differ only in the command that would
	// replace the saved game.
	globals.TEXT_OVERWRITE = "This will overwrite the savegame in this slot.\n\n Are your sure?"; // Befehl wuerde bestehendes Savegame ueberschreiben
	globals.TEXT_NEWGAME = "Starting a new game will overwrite the savegame in this slot.\n\nAre your sure?"; // Befehl wuerde bestehendes Savegame ueberschreiben

	globals.TEXT_CARD = "Card "; // Karte
	globals.TEXT_ARTIST = "Artist: "; // Karte
	
	// {0} is the number of defeats still needed before the card unlocks.
	globals.TEXT_UNKNOWN_ENEMY_DESCRIPTION = "You need to defeat {0} creatures of this kind before the card is unlocked.";
	globals.TEXT_TUTORIAL_TROPHY = "Enemies at the start of an area are weaker than later on. The card displays the most powerful and weaksest creature of its kind.";
	
	// The two effect names pair with the fixes above: Bleeding with TEXT_DOTFIX1 bandages, Poison
	// with TEXT_DOTFIX2 antidotes, matching item descriptions 2 and 3.
	globals.TEXT_DOT1 = "Bleeding"; // Unteres infopanel
	globals.TEXT_DOT2 = "Poison";	// Unteres infopanel

	
	
	// Loot header and the names of the three kinds of drop.
	globals.TEXT_LOOT = "Loot:"; // Reiter einer besiegten Bande auf einem Trophaeenfenster
	globals.TEXT_LOOT_PUREDUST = "Dust Crystal"; // Dust Icon
	globals.TEXT_LOOT_MOJO = "Mojo"; // Mojo Icon
	globals.TEXT_LOOT_DUST = "Dust"; // Dust Icon
	
	globals.TEXT_LOADING = "Loading..."; // der Spieler soll etwas warten, nach Tips und Hinweisen knapp
	
	globals.TEXT_VICTORY01 = "Victory!\n\nYou defeated the boss of the zone."; // Bossbande besiegt
	
	// {0} is the amount of dust lost on defeat.
	globals.TEXT_DEFEAT01 = "Defeat!\n\nYou loose {0} Dust."; // Der Spieler hat verloren. Du verlierst {0} dust.
	
	// The long encounter text goes with the short "Elite" label two lines below, and TEXT_BOSS
	// marks the boss group in the same window.
	globals.TEXT_PUREDUST_ENCOUNTER = "You tracked down an elite enemy. Victory will grant you one Dust Crystal."; // besondere Grp im Zonenfenster
	globals.TEXT_BOSS = "Boss"; // Boss im Zonenfenster
	globals.TEXT_PUREDUST_ENEMY = "Elite"; // besondere Grp im Zonenfenster
	
	// The <b> tags render as bold only where the Unity text component showing this string has rich
	// text enabled; otherwise they appear literally.
	globals.TEXT_TUTORIAL_MAINGAME01 = "Legend of Fury Pause\n\nTap or Swipe <b>anywhere</b> in this area to attack.";
	globals.TEXT_TUTORIAL_MAINGAME02 = "Tap here to activate items, when you have any.";
	
	// {0} is the card name, set apart by blank lines above and below.
	globals.TEXT_TROPHY_UNLOCKED = "Congratulations!\n\nYou defeated enough enemies of this type.\nThe trophy card\n\n{0}\n\nis unlocked now.";
	
	globals.TEXT_GO_OR_HOME_TITLE = "Stage completed";
	// The suffixes 1 to 3 match the three buttons of the stage-completed overlay.
	globals.TEXT_GO_OR_HOME_TUTORIAL1 = "Continue combat."; // Button 1 n diesem Overlay
	globals.TEXT_GO_OR_HOME_TUTORIAL2 = "Continue combat without interruption."; // Button 2 n diesem Overlay
	globals.TEXT_GO_OR_HOME_TUTORIAL3 = "Back to castle."; // Button 3 n diesem Overlay
	
	globals.TEXT_INTRO01 = "Order to Death!\nDeath to Life!\nLife to Chaos!\n";

	// The first two final-boss texts come before the fight, and the third after victory. The demon
	// named in the third is the same Malerakh as ENEMY_ENDBOSS1 and ENEMY_ENDBOSS2.
	globals.TEXT_FINAL_BOSS01 = "You are in the heart of the Divide.\n\nIn front of you, a great demon is busy with a massive Crystal.";
	globals.TEXT_FINAL_BOSS02 = "With a huge bang, the demon smashes his chains and drains power from the Crystal.";

	globals.TEXT_FINAL_BOSS03 = "Victory!\n\nMalerakh dissolves in a stinking, yellow cloud.\n\nThe centre of the Divide is in front of you. The top of a giant Crystal protrudes from the ground.\n\nYou guide Zaria and the Alchemist to the place.";
	
	// Ending lines come in three numbered groups: 01 to 09, 20 to 24, and 30 to 31.
	globals.TEXT_EXTRO01 = "Indeed: It is the top of the world core.";
	globals.TEXT_EXTRO02 = "I was afraid of it.";
	globals.TEXT_EXTRO03 = "This artifact has caused the chaos.";
	globals.TEXT_EXTRO04 = "How came it up here?";
	globals.TEXT_EXTRO05 = "It should rest in the heart of the world.";
	globals.TEXT_EXTRO06 = "I wonder who translocated it.";
	globals.TEXT_EXTRO07 = "It must go back to its place!";
	globals.TEXT_EXTRO08 = "This can only happen via an authorised Trinity.";
	globals.TEXT_EXTRO09 = "I was just authorized.";
	 
	globals.TEXT_EXTRO20 = "Hmpf, I also just. But is the mortal strong enough?";
	globals.TEXT_EXTRO21 = "Well, he has defeated this demon after all.";
	globals.TEXT_EXTRO22 = "That's right. Then let's get started.";
	globals.TEXT_EXTRO23 = "I think everybody's ready.";
	globals.TEXT_EXTRO24 = "Look into the Crystal now!";
	
	globals.TEXT_EXTRO30 = "Look, it's done!";
	globals.TEXT_EXTRO31 = "This world is safe again.";
	
	// King Dialog

	globals.TEXT_TALK_KING01A = "Monsters have risen against us everywhere. We implore your help.";
	// King lines come as A/B pairs numbered 01 to 06, with the same numbering scheme as the Zaria
	// and Alchemist dialogs below.
	globals.TEXT_TALK_KING01B = "You can always come back to the castle and get some rest.";
	
	globals.TEXT_TALK_KING02A = "We thank you! You give us hope.";
	globals.TEXT_TALK_KING02B = "Zaria is progressing well in the River Delta.";
	
	globals.TEXT_TALK_KING03A = "In the past we could chop trees in the Wild Wood without any problems. At the moment, this is unthinkable.";
	globals.TEXT_TALK_KING03B = "We are glad to have the support of heroes like you, the alchemists and Zaria.";
	
	globals.TEXT_TALK_KING04A = "The fastest way to the Divide is through the Cave.";
	globals.TEXT_TALK_KING04B = "This Mojo seems dangerous to me.";
	
	globals.TEXT_TALK_KING05A = "Never before, demons were sighted in our kingdom.";
	globals.TEXT_TALK_KING05B = "Our people already sing tales about your heroic deeds.";
	
	globals.TEXT_TALK_KING06A = "Our Kingdom is safe now. You are the savior of our world!";
	globals.TEXT_TALK_KING06B = "You can still help if you want: some wild creatures remain.";
	
	
	// Friend Zaria Dialog
	globals.TEXT_TALK_FRIEND01A = "I am Zaria The Strong. Who are you?";
	// Zaria's pairs 01 to 06 mention the same items as the shop texts: Mojo, antidotes, Healing
	// Elixirs and bandages.
	globals.TEXT_TALK_FRIEND01B = "With a little luck you can find Mojo or a Dust Crystal.";
	
	globals.TEXT_TALK_FRIEND02A = "You're doing well. Mojo can increase your combat damage.";
	globals.TEXT_TALK_FRIEND02B = "An antidote provides a good service against poisoning.";
	
	globals.TEXT_TALK_FRIEND03A = "Some enemies are particularly dangerous.";
	globals.TEXT_TALK_FRIEND03B = "The Alchemist has helped even me by creating Healing Elixirs.";
	
	globals.TEXT_TALK_FRIEND04A = "By the way, it is rude to keep the helmet on in the castle.";
	globals.TEXT_TALK_FRIEND04B = "Use bandages if you're bleeding.";
	
	globals.TEXT_TALK_FRIEND05A = "I hate demons more than anything else.";
	globals.TEXT_TALK_FRIEND05B = "Fortunately, they have not their full strength.";
	
	globals.TEXT_TALK_FRIEND06A = "The translocation of the world core has joined us as a Trinity.";
	globals.TEXT_TALK_FRIEND06B = "Maybe you will understand the meaning of a Trinity later.";
	// Friend Dialog
	
	
	// Alchemist Dialog
	globals.TEXT_TALK_ALCHEMIST01A = "Defeated enemies drop dust. Dust can strengthen you.";
	// The Alchemist's pairs 01 to 06 follow the same A/B numbering; pair 02 refers to the Dust
	// Crystal crafting described in TEXT_TUTORIAL_PUREDUST.
	globals.TEXT_TALK_ALCHEMIST01B = "I'm the Alchemist. What brings you here?";
	
	globals.TEXT_TALK_ALCHEMIST02A = "I can create inexhaustible items from Dust Crystals.";
	globals.TEXT_TALK_ALCHEMIST02B = "From the study of Dust Crystals, I learn something about their origin.";
	
	globals.TEXT_TALK_ALCHEMIST03A = "I was sent here to investigate the disaster.";
	globals.TEXT_TALK_ALCHEMIST03B = "I can create what you need: an antidote stops any intoxication.";
	
	globals.TEXT_TALK_ALCHEMIST04A = "Zaria an me are usually fighting on different sides.";
	globals.TEXT_TALK_ALCHEMIST04B = "To resolve the disaster here, Zaria and I work together for once.";
	
	globals.TEXT_TALK_ALCHEMIST05A = "In the Divide, the boundaries between worlds are thin.";
	globals.TEXT_TALK_ALCHEMIST05B = "Explore the center of the Divide. I suspect you will find the cause of disaster.";
	
	globals.TEXT_TALK_ALCHEMIST06A = "Zaria and I could use your help in the future.";
	globals.TEXT_TALK_ALCHEMIST06B = "I think our quest has just begun.";
	// Alchemist Dialog
	
	
	// Gruppenname, Gruppenbeschreibung
	
	globals.ENEMY_NAME[0,0] = "Thinking Stone";
	// ENEMY_NAME is indexed [zone, slot]. The first index is the zone from TEXT_ZONE_NAME, and the
	// second is one of five creature slots, giving 25 names in all.
	globals.ENEMY_NAME[0,1] = "Frenzy Sunflower";
	globals.ENEMY_NAME[0,2] = "Crazy Chicken";
	globals.ENEMY_NAME[0,3] = "Bandit";
	globals.ENEMY_NAME[0,4] = "Scarecrow";	
	
	// Each description uses the same [zone, slot] pair as its name, so [0,3] describes the Bandit.
	globals.ENEMY_DESCRIPTION[0,0] = "Animals, plants, even stones were imbued by dust. Who knows what evil things this stone might scheme?";
	globals.ENEMY_DESCRIPTION[0,1] = "They have tiny, spiky teeth made from sunflower seeds.";
	globals.ENEMY_DESCRIPTION[0,2] = "When the dust made them big and strong, their appetite for meat did the same.";
	globals.ENEMY_DESCRIPTION[0,3] = "Money or life! -Mostly they take both.";
	globals.ENEMY_DESCRIPTION[0,4] = "He has always dreamed of a brain. Now he wants yours!";
	
			
	// Zone 1 names. Slot 0 is the Droplet whose card TEXT_UNLOCK_C01E01_PET01 refers to, and slot
	// 4 is one of the poisonous creatures.
	globals.ENEMY_NAME[1,0] = "Droplet"; // grp name
	globals.ENEMY_NAME[1,1] = "Drenched Bandit";
	globals.ENEMY_NAME[1,2] = "Ogre Swan";
	globals.ENEMY_NAME[1,3] = "Blue Grombold";
	globals.ENEMY_NAME[1,4] = "Poisonous Squiddo";
	
	globals.ENEMY_DESCRIPTION[1,0] = "Where large amounts of dust went down in a puddle, these creatures emerged. They are playful, cheeky and snappy. Their greatest desire is to become a cloud.";
	globals.ENEMY_DESCRIPTION[1,1] = "They like the bubbling noise when their enemies sink in the swamp.";
	globals.ENEMY_DESCRIPTION[1,2] = "The dust has transformed the majestic Swans of the River Delta in huge, aggressive creatures. Some even grew a second head.";
	globals.ENEMY_DESCRIPTION[1,3] = "Once the tribe of the Blue Ribbon lived peacefully in the River Delta. Since the disaster the Grombolds went berserk attacking everything and everyone.";
	globals.ENEMY_DESCRIPTION[1,4] = "The dust was worn with the river far out to the sea. From there these strange creatures were attracted. Nobody knows whether they always looked like this.";
	
	// Zone 2, the Wild Woods; its descriptions at [2,*] mention the woods directly.
	globals.ENEMY_NAME[2,0] = "Tank Worm"; // grp name
	globals.ENEMY_NAME[2,1] = "Red Grombold";
	globals.ENEMY_NAME[2,2] = "Uprooted";
	globals.ENEMY_NAME[2,3] = "Loneley Wolf";
	globals.ENEMY_NAME[2,4] = "Poisonous Firecap";
	
	globals.ENEMY_DESCRIPTION[2,0] = "They are pure herbivores, specialized in hard wood. Unfortunately, they cannot distinguish between plants and people.";
	globals.ENEMY_DESCRIPTION[2,1] = "The tribe of Red Ribbon settles in the Wild Woods. They are known for their solid cursing.";
	globals.ENEMY_DESCRIPTION[2,2] = "Many trees in the vicinity of the explosion were uprooted. After they were permeated by Dust, some trees stood up again. They are vicious and vindictive.";
	globals.ENEMY_DESCRIPTION[2,3] = "He probably ate his pack."; // words = 5
	globals.ENEMY_DESCRIPTION[2,4] = "They have always been poisonious. Since the disaster, they are aggressive and throw toxic spores around.";

	// Zone 3, the Cave; ENEMY_DESCRIPTION[3,3] refers to the cave.
	globals.ENEMY_NAME[3,0] = "Tektone"; // grp name
	globals.ENEMY_NAME[3,1] = "Snappy Stonepecker";
	globals.ENEMY_NAME[3,2] = "Brocollus";
	globals.ENEMY_NAME[3,3] = "Yeti";
	globals.ENEMY_NAME[3,4] = "Wyrmling";
	
	globals.ENEMY_DESCRIPTION[3,0] = "The close contact of rock and dust has give birth to bizarre creatures.";
	globals.ENEMY_DESCRIPTION[3,1] = "His jaw can crack stones like a nut.";
	globals.ENEMY_DESCRIPTION[3,2] = "Some say they taste good when swung in nutmeg butter."; // words = 10
	globals.ENEMY_DESCRIPTION[3,3] = "They lie in wait for unsuspecting travelers. Since the disaster, no one came to the cave. That is why they are very hungry.";
	globals.ENEMY_DESCRIPTION[3,4] = "This creature stores hard minerals in its teeth and plates.";
	
	// Zone 4, the Divide, completes the 5 by 5 grid; index 4 is the highest written in either
	// dimension.
	globals.ENEMY_NAME[4,0] = "Vitrilla"; // grp name
	globals.ENEMY_NAME[4,1] = "Albino Yeti";
	globals.ENEMY_NAME[4,2] = "Snappy Little Maw";	// words = 3
	globals.ENEMY_NAME[4,3] = "Poisonous Lemura";
	globals.ENEMY_NAME[4,4] = "Chaotic Reflection";
	
	globals.ENEMY_DESCRIPTION[4,0] = "The creature is attacking everything in its vicinity. While doing so it emits a melodic lament.";
	globals.ENEMY_DESCRIPTION[4,1] = "It is unknown what this creature feeds on. Scientists suspect purely vegetable food.";
	globals.ENEMY_DESCRIPTION[4,2] = "Shin guards and shoes made of iron have proven themselves against that creature.";
	globals.ENEMY_DESCRIPTION[4,3] = "It is completely covered with a sticky, smelly mass.";
	globals.ENEMY_DESCRIPTION[4,4] = "The creature roars with your voice in an unknown language.";
	
	
	// Names for the three bonus bags on a card; they match the three loot kinds of dust, Dust
	// Crystals and Mojo.
	globals.ENEMY_DUSTBAG_NAME = "Bag of Dust"; // in der card als boni
	globals.ENEMY_PUREDUSTBAG_NAME = "Bag of Dust Crystals"; // in der card
	globals.ENEMY_MOJOBAG_NAME = "Bag of Mojo"; // in der card
	
	// Two forms of the final boss. The second, unleashed form matches TEXT_FINAL_BOSS02, where the
	// demon breaks its chains.
	globals.ENEMY_ENDBOSS1 = "Deconstructor Malerakh";
	globals.ENEMY_ENDBOSS2 = "Unleashed Deconstructor Malerakh";

	}


}
