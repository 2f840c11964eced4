using UnityEngine;

/// <summary>
/// The minimap camera, drawing into a render texture, in small or full-screen mode.
/// </summary>
public class MiniMapCtrl : MonoBehaviour
{
	public static MiniMapCtrl Instance;

	public Camera mapCamera;
	public MiniMapState state;
	/// <summary>
	/// The camera's local position and field of view for each mode, in MiniMapState's order.
	/// </summary>
	public Vector3[] camLocalPos;
	public float[] camFieldView;

	void Awake()
	{
		Instance = this;
	}

	public void Show(MiniMapState state)
	{
		this.state = state;
		SetCameraPosAndField(state, camLocalPos[(int)state], camFieldView[(int)state]);
	}

	public RenderTexture GetRenderTexture()
	{
		return mapCamera.targetTexture;
	}

	/// <summary>
	/// Moves the camera, when that mode is the one showing.
	/// </summary>
	public void SetCameraPosAndField(MiniMapState state, Vector3 localPos, float field)
	{
		if (this.state == state)
		{
			mapCamera.transform.localPosition = localPos;
			mapCamera.fieldOfView = field;
		}
	}
}

public enum MiniMapState
{
	MiniMapWithHints,
	FullScreenMap
}
