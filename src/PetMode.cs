/*
 * Serializable so Unity can store a mode name with one GameObject for each level: B, A and S.
 */
using System;
using UnityEngine;

[Serializable]
public struct PetMode
{
	public string ModeName;

	public GameObject ModeLevel_B;

	public GameObject ModeLevel_A;

	public GameObject ModeLevel_S;
}
