using UnityEngine;

/// <summary>
/// A backpack slot: the item it holds and its use button.
/// </summary>
public class UI_Map_BackPackItem : MonoBehaviour
{
	public AnimalSkinMapType animalSkinMapType;
	public GameObject objectButtonUse;
}

public enum AnimalSkinMapType
{
	Null,
	BearSkin,
	DeerSkin,
	FoxSkin,
	JaguarSkin,
	WolfSkin,
	BloodVial,
	BigBloodVial,
	PistolAmmo,
	ShotgunAmmo,
	RifleAmmo,
	GunPart1,
	GunPart2,
	GunPart3,
	GunPart4,
	WHISKY
}
