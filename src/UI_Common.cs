/*
 * Turns the three bar buttons' clicks into UICommonButtons values for whichever window last called
 * Show. Start hooks each button to ButtonOnClicked; Show stores the callback and activates the bar
 * Bar picks, and Hide deactivates it without clearing the callback.
 */
using System;
using UnityEngine;

/// <summary>
/// The shared bars (coin/gem, blood, back) with the word hints and the tutorial words. The window
/// that shows a bar gets its button clicks.
/// </summary>
public class UI_Common : MonoBehaviour
{
	public UI_WordHints uiWordHints;
	public UI_Tutorial uiTutorial;
	public UI_BackMoneyBlood uiBackMoneyBlood;

	/// <summary>
	/// One callback serves all bars: each Show replaces it, so a Show with null, as UI_PlayingUI's,
	/// silences the buttons until the next caller.
	/// </summary>
	private Action<UICommonButtons> buttonClicked;

	private void Start()
	{
		UIEventListener.Get(uiBackMoneyBlood.buttonBack.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(uiBackMoneyBlood.buttonGemAdd.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(uiBackMoneyBlood.buttonGoldAdd.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(UICommonType type, Action<UICommonButtons> callback)
	{
		buttonClicked = callback;
		Bar(type).SetActiveRecursively(true);
	}

	public void Hide(UICommonType type)
	{
		Bar(type).SetActiveRecursively(false);
	}

	public void EnableButtons()
	{
		uiBackMoneyBlood.buttonBack.isEnabled = true;
		uiBackMoneyBlood.buttonGemAdd.isEnabled = true;
		uiBackMoneyBlood.buttonGoldAdd.isEnabled = true;
	}

	private GameObject Bar(UICommonType type)
	{
		switch (type)
		{
		case UICommonType.Coin_Gem:
			return uiBackMoneyBlood.objectCoinGem;
		case UICommonType.Blood:
			return uiBackMoneyBlood.objectBlood;
		default:
			// UICommonType.Back, or any other value, maps to the back button.
			return uiBackMoneyBlood.buttonBack.gameObject;
		}
	}

	private void ButtonOnClicked(GameObject button)
	{
		if (buttonClicked == null)
		{
			return;
		}
		if (button == uiBackMoneyBlood.buttonBack.gameObject)
		{
			buttonClicked(UICommonButtons.Back);
		}
		else if (button == uiBackMoneyBlood.buttonGemAdd.gameObject)
		{
			buttonClicked(UICommonButtons.GemAdd);
		}
		else
		{
			buttonClicked(UICommonButtons.GoldAdd);
		}
	}
}

public enum UICommonType
{
	Coin_Gem,
	Blood,
	Back
}

public enum UICommonButtons
{
	GemAdd,
	GoldAdd,
	Back
}
