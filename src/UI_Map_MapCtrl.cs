/*
 * Shows the full-screen map by putting the mini map's render texture on a UITexture, then shows
 * the mission description and icons. ShowAnimalSkinPos fills an item-source hint. For a skin, it
 * sets the label text, places a circle marker and moves the mini map camera to preset values. For
 * other items it shows only the text and hides the circle, and for Null it hides the whole hint.
 * Hide removes the icon hints and deactivates the map along with the shared top bars.
 */
using UnityEngine;

public class UI_Map_MapCtrl : MonoBehaviour
{
	public UI_Map_IconCtrl uiIconCtrl;
	public UI_Map_MapMove uiMapMove;
	public UITexture mapTexture;
	public UI_Map_MissionDescribe uiMapMissionDescribe;
	public GameObject AnimalSkinMapObject;
	public GameObject CircleObject;
	public TweenScale CircleScale;
	public GameObject WordsObject;
	public UILabel lAnimalWords;
	
	#region mono

	void Start()
	{
	}
	
	#endregion
	
	#region UIBase
	
	public void Show()
	{
		// Switches the mini map to full-screen mode; UI_Map.AnimationOutFinished later sets it
		// back to hint mode.
		MiniMapCtrl.Instance.Show(MiniMapState.FullScreenMap);
		mapTexture.mainTexture = MiniMapCtrl.Instance.GetRenderTexture();
		// Shows the whole render texture without cropping.
		mapTexture.uvRect = new Rect(0, 0, 1, 1);
		
		uiMapMissionDescribe.Show();

		uiIconCtrl.Show();
		
		// Every Show starts with the item hint hidden.
		ShowAnimalSkinPos(AnimalSkinMapType.Null);
	}
	
	public void Hide()
	{
		uiIconCtrl.DestroyAllHints();
		
		gameObject.SetActiveRecursively(false);
		
		UI_Manage.GetInstance().uiCommon.Hide(UICommonType.Coin_Gem);
		UI_Manage.GetInstance().uiCommon.Hide(UICommonType.Blood);
		UI_Manage.GetInstance().uiCommon.Hide(UICommonType.Back);
	}

	#endregion
	
	#region button events
	
	/// <summary>
	/// Empty, yet UI_Map calls both this and DisableButtons when it enables or disables input.
	/// </summary>
	public void EnableButtons()
	{
	}
	
	public void DisableButtons()
	{
	}
	
	void ButtonOnClicked(GameObject button)
	{
	}
	
	#endregion
	
	/// <summary>
	/// Presets for each skin: the camera local position and field of view passed to MiniMapCtrl,
	/// and the circle's local position. Every circle position is the same, every field of view is
	/// 100, and bear and deer share a camera position.
	/// </summary>
	Vector3 BearSkinCamLocalPos = new Vector3(44.28215f, -449.5558f, 188.0149f);
	float BearSkinCamFieldView = 100f;
	Vector3 BearSkinCircleLocalPos = new Vector3(167.1f, -42.5f, 0);
	
	Vector3 DeerSkinCamLocalPos = new Vector3(44.28215f, -449.5558f, 188.0149f);
	float DeerSkinCamFieldView = 100;
	Vector3 DeerSkinCircleLocalPos = new Vector3(167.1f, -42.5f, 0);
	
	Vector3 FoxSkinCamLocalPos = new Vector3(392.2872f, -449.5558f, 264.9563f);
	float FoxSkinCamFieldView = 100;
	Vector3 FoxSkinCircleLocalPos = new Vector3(167.1f, -42.5f, 0);
	
	Vector3 JaguarSkinCamLocalPos = new Vector3(182.149f, -449.5558f, 189.3362f);
	float JaguarSkinCamFieldView = 100;
	Vector3 JaguarSkinCircleLocalPos = new Vector3(167.1f, -42.5f, 0);
	
	Vector3 WolfSkinCamLocalPos = new Vector3(175.0528f,  -449.5558f, -76.31035f);
	float WolfSkinCamFieldView = 100;
	Vector3 WolfSkinCircleLocalPos = new Vector3(167.1f, -42.5f, 0);
	
	/// <summary>
	/// Any value without a case leaves the label and the hint's visibility unchanged.
	/// </summary>
	public void ShowAnimalSkinPos(AnimalSkinMapType animalType)
	{
		switch(animalType)
		{
		case AnimalSkinMapType.Null:
			// Null hides the whole hint object, circle included.
			AnimalSkinMapObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.BearSkin:
			lAnimalWords.text = "熊皮有时能在树林里找到，或者是商店的宝箱里！";
			// Activating the hint recursively also turns CircleObject back on after a non-skin
			// case has switched it off.
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.transform.localPosition = BearSkinCircleLocalPos;
			// Aims the full-screen map camera at the skin's area, using the presets above.
			MiniMapCtrl.Instance.SetCameraPosAndField(MiniMapState.FullScreenMap, 
				BearSkinCamLocalPos, 
				BearSkinCamFieldView);
			break;
		case AnimalSkinMapType.DeerSkin:
			lAnimalWords.text = "鹿皮可以在树林里找到，或者是商店的宝箱里！";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.transform.localPosition = DeerSkinCircleLocalPos;
			MiniMapCtrl.Instance.SetCameraPosAndField(MiniMapState.FullScreenMap, 
				DeerSkinCamLocalPos, 
				DeerSkinCamFieldView);
			break;
		case AnimalSkinMapType.FoxSkin:			
			lAnimalWords.text = "狐狸皮可以在城镇外找到，或者是商店的宝箱里！";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.transform.localPosition = FoxSkinCircleLocalPos;
			MiniMapCtrl.Instance.SetCameraPosAndField(MiniMapState.FullScreenMap, 
				FoxSkinCamLocalPos, 
				FoxSkinCamFieldView);
			break;
		case AnimalSkinMapType.JaguarSkin:
			lAnimalWords.text = "美洲豹皮有时能在监狱里找到，或者是商店的宝箱里！";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.transform.localPosition = JaguarSkinCircleLocalPos;
			MiniMapCtrl.Instance.SetCameraPosAndField(MiniMapState.FullScreenMap, 
				JaguarSkinCamLocalPos, 
				JaguarSkinCamFieldView);
			break;
		case AnimalSkinMapType.WolfSkin:
			lAnimalWords.text = "狼皮可以在墓地里找到，或者是商店的宝箱里！";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.transform.localPosition = WolfSkinCircleLocalPos;
			MiniMapCtrl.Instance.SetCameraPosAndField(MiniMapState.FullScreenMap, 
				WolfSkinCamLocalPos, 
				WolfSkinCamFieldView);
			break;
		case AnimalSkinMapType.BloodVial:
			lAnimalWords.text = "血瓶会从任何人处掉落，商店也会贩卖。";
			// For items that are not skins, the circle is switched off after the parent has been
			// activated; swapping these two lines would leave the circle visible.
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.BigBloodVial:
			lAnimalWords.text = "大血瓶会从任何人处掉落，商店也会贩卖。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.PistolAmmo:
			lAnimalWords.text = "手枪弹药会从手枪敌人处掉落，商店也会贩卖。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.ShotgunAmmo:
			lAnimalWords.text = "霰弹枪弹药会从霰弹枪敌人处掉落，商店也会贩卖。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.RifleAmmo:
			lAnimalWords.text = "步枪弹药会从步枪敌人处掉落，商店也会贩卖。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.GunPart1:			
			lAnimalWords.text = "破损材料会从简单敌人处还有商店贩卖的宝箱里掉落。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.GunPart2:
			lAnimalWords.text = "小型材料会从困难敌人处还有商店贩卖的宝箱里掉落。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.GunPart3:
			lAnimalWords.text = "大型材料会从非常困难敌人还有商店贩卖的宝箱里处掉落。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.GunPart4:
			lAnimalWords.text = "稀有材料会从首领敌人还有商店贩卖的宝箱里处掉落。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		case AnimalSkinMapType.WHISKY:
			lAnimalWords.text = "威士忌酒瓶可以在西部的某些地方找到并射爆来收集，能卖个好价钱。";
			AnimalSkinMapObject.SetActiveRecursively(true);
			CircleObject.SetActiveRecursively(false);
			break;
		}
	}
	
	/// <summary>
	/// Checks the legacy active flag on the hint object and does nothing when the hint is already
	/// hidden.
	/// </summary>
	public void HideAnimalSkinHints()
	{
		if (AnimalSkinMapObject.active)
		{
			ShowAnimalSkinPos(AnimalSkinMapType.Null);
		}
	}
}
