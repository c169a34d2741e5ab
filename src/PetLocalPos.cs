/*
 * Three pet placement values; the first member is the zero default.
 */
using UnityEngine;

public enum PetLocalPos
{
	左边,
	右边,
	中间
}
