using UnityEngine;

/// <summary>
/// The bar's parts: the coin/gem bar with its add buttons, the blood bar and the back button.
/// </summary>
public class UI_BackMoneyBlood : MonoBehaviour
{
	public GameObject objectCoinGem;
	public GameObject objectBlood;
	public UIButton buttonBack;
	public UIButton buttonGemAdd;
	public UIButton buttonGoldAdd;
}
