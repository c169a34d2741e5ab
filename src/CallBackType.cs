/*
 * Callback kinds; None comes last, so the zero default is the first member.
 */
using UnityEngine;

public enum CallBackType
{
	购买,
	升级,
	一键满级,
	宠物礼包,
	None
}
