/*
 * Serializable struct that pairs a pet name with a Vector3 position.
 */
using System;
using UnityEngine;

[Serializable]
public struct PetPosition
{
	public string petName;

	public Vector3 petPosition;
}
