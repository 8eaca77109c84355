using UnityEngine;

/// <summary>
/// Sits on each enemy prefab of a zone bundle. The trophy cards read these values to show the
/// kills needed, the dot icons, the HP and DPS ranges and the artist.
/// </summary>
public class EnemyController : MonoBehaviour {

	public int number_needed_to_kill;
	public int dotter; // 0 = no dot, 1 = dot1, other = dot2
	public float adjustable_hp_modifier;
	public float adjustable_dmg_modifier;
	public float adjustable_dmg_frequency_modifier;
	public string artist;
}
