using UnityEngine;

/// <summary>
/// Takes the touches on the map.
/// </summary>
public class UI_Map_MapMove : MonoBehaviour
{
	void OnPress(bool isPressed)
	{
		if (isPressed)
		{
			MonoInstance<UI_Map>.instance.IsTouchingMap();
		}
	}
}
