using UnityEngine;

/// <summary>
/// What the plain windows share, as UI_Map does it: Show activates the window, enables its buttons
/// and plays the alpha animation; Hide disables them and plays it out; then the window deactivates.
/// </summary>
public class UI_WindowBase<T> : MonoInstance<T>, UIBase where T : UI_WindowBase<T>
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton[] buttons = new UIButton[0];

	public virtual void Show(object param)
	{
		gameObject.SetActiveRecursively(true);
		EnableButtons();
		uiAnimationCtrl.Show(UIAnimationType.Alpha, null, AnimationOutFinished);
	}

	public void Hide(object param)
	{
		DisableButtons();
		uiAnimationCtrl.Hide(false);
	}

	public void AnimationOutFinished()
	{
		gameObject.SetActiveRecursively(false);
	}

	public void EnableButtons()
	{
		SetButtons(true);
	}

	public void DisableButtons()
	{
		SetButtons(false);
	}

	private void SetButtons(bool isEnabled)
	{
		foreach (UIButton button in buttons)
		{
			button.isEnabled = isEnabled;
		}
	}
}
