/*
 * When GameSystemSetting.IsVeryBadPhone() is true at Awake, each listed card transform gets unit
 * scale and one fixed local offset.
 */
using System.Collections.Generic;
using UnityEngine;
public class CardForBadPhone : MonoBehaviour
{
	public List<Transform> CardsForBadPhone;

	private void Awake()
	{
		if (GameSystemSetting.IsVeryBadPhone())
		{
			for (int i = 0; i < this.CardsForBadPhone.Count; i++)
			{
				this.CardsForBadPhone[i].localScale = Vector3.one;
				this.CardsForBadPhone[i].localPosition = new Vector3(-0.015f, 0.01f, 0f);
			}
		}
	}
}
