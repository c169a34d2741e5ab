/*
 * Gathers string key constants in one static class so every reader and writer of a stored record
 * uses the same spelling. As const values, they are compiled into each place that uses them.
 */
using UnityEngine;

public static class RecordID
{
	public const string RoleID = "RoleID";

	public const string RoleLevel = "RoleLevel";

	public const string FirstPayGift = "FirstPayGift";

	public const string Currency = "Currency";

	public const string PlayerLevel = "PlayerLevel";

	public const string PlayerExp = "PlayerExp";

	public const string ChestNum = "ChestNum";

	/// <summary>
	/// The stored key is "PPet", not the constant's name, so searching for the name alone won't
	/// find saved data.
	/// </summary>
	public const string PetShow = "PPet";

	public const string RideLevel = "RideLevel";

	public const string RideCurID = "RideCurID";

	public const string PetGift = "PetGift";

	public const string RoleGift = "RoleGift";

	public const string IsFreeRelive = "IsFreeRelive";

	public const string IsShowGift = "IsShowGift";

	public const string IsShowPayHint = "isShowPayHint";

	/// <summary>
	/// The key strings for this and IsAllOpen differ from their constant names.
	/// </summary>
	public const string IsSpecialUser = "SpecialControl";

	public const string IsAllOpen = "GeneralControl";

	public const string MissionIndex = "CurChooseMissionIndex";

	public const string LoginDay = "LoginDay";

	public const string LastLoginTime = "LastLoginTime";

	/// <summary>
	/// This value ends in an underscore, as MissionStar and PetUnLock do, which suits use as a
	/// prefix for a composed key.
	/// </summary>
	public const string PassWorld = "PassWorld_";

	public const string MissionStar = "MissionStar_";

	public const string PetMagnet = "PetMagnet";

	public const string PetArmor = "Armor";

	public const string PetUnLock = "GetPet_";

	public const string MusicVolumn = "MusicVolumn";

	public const string EffectVolumn = "EffectVolumn";

	public const string UserProPriWindows = "UserProPriWindows";
}
