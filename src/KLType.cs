/*
 * Two-member enum; its first member is the zero default value.
 */
using UnityEngine;

public enum KLType
{
	翼龙,
	长颈龙
}
