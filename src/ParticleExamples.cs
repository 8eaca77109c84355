/*
 * Serializable data record for one particle showcase entry: its text, weapon flag, prefab and
 * placement.
 */
using System;
using UnityEngine;

[Serializable]
public class ParticleExamples {
	public String title;
	[TextArea]
	public String description;
	public bool isWeaponEffect;
	public GameObject particleSystemGO;
	public Vector3 particlePosition;
	public Vector3 particleRotation;
}
