/*
 * Four adsorbent states; None is first, so it is the zero default.
 */
using UnityEngine;

public enum AdsorbentState
{
	None,
	Extend,
	Narrow,
	Stay
}
