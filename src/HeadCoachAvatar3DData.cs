/*
 * Stores what a head coach 3D avatar is built from, its equipped parts and a strategy type, and
 * takes a HeadCoachAvatar3D from the pool, placed at its parent's origin.
 */
using System.Collections.Generic;
using UnityEngine;
using Beltelio;
using Cyvarix.Models.Data;

/// <summary>
/// 監督の3Dアバターを組み立てるためのデータ（装備パーツと戦術タイプ）
/// </summary>
public class HeadCoachAvatar3DData : RenderingAvatar3DData
{
	public List<EquippedAvatarPartData> equippedAvatarParts { get; private set; }

	public int strategyType { get; private set; }

	public void SetPartRenderDataByEquippedAvatar(List<EquippedAvatarPartData> equippedAvatarParts)
	{
		this.equippedAvatarParts = equippedAvatarParts;
	}

	public void SetPartRenderDataByStrategyType(int strategyType)
	{
		this.strategyType = strategyType;
	}

	public override RenderingAvatar3DBase GetFormattedAvatar(Transform parent)
	{
		HeadCoachAvatar3D avatar = Singleton<PoolingManager>.Instance.GetPoolingObject<HeadCoachAvatar3D>();
		// Setting the parent keeps the world position, so the local position is zeroed afterwards
		// to sit at the parent's origin.
		avatar.transform.parent = parent;
		avatar.transform.localPosition = Vector3.zero;
		return avatar;
	}
}
