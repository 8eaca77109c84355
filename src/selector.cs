using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The zone selector of the home screen: one label per zone, marked unexplored until the game has
/// reached that zone.
/// </summary>
public class selector : MonoBehaviour {

	public Text[] text_zone = new Text[globals.MAX_ZONES];

	/// <summary>
	/// Public, so options can call it after a new game or a load to reflect the new state.
	/// </summary>
	public void OnEnable () {
		for (int i=0; i<globals.MAX_ZONES; ++i) {
			text_zone[i].text = globals.TEXT_ZONE_NAME[i];
			if (globals.max_game_level_ever_reached <= i * globals.MAX_LEVELS)
				text_zone[i].text += globals.TEXT_UNEXPLORED;
		}
	}
}
