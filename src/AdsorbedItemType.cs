/*
 * Two kinds of adsorbed item; Boss is first, so it is the zero default.
 */
using UnityEngine;

public enum AdsorbedItemType
{
	Boss,
	Monster
}
