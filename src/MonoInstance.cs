using UnityEngine;

/// <summary>
/// One shared instance of T, set when it wakes and cleared when it is destroyed.
/// </summary>
public class MonoInstance<T> : MonoBehaviour where T : MonoInstance<T>
{
	public static T instance;

	protected virtual void Awake()
	{
		instance = (T)this;
	}

	protected virtual void OnDestroy()
	{
		instance = null;
	}
}
