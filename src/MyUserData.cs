using System;
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using UnityEngine;

/// <summary>
/// The logged-in user's own data as the client knows it: filled from the user info reply and
/// kept current from the replies that change it.
/// </summary>
public class MyUserData
{
	/// <summary>
	/// The language used until the player picks one.
	/// </summary>
	public const string DEFAULT_LANG = "en";

	private static MyUserData _instance;

	private string _lang = DEFAULT_LANG;

	private List<PlayerLargeData> _players = new List<PlayerLargeData>();
	private List<UserItemLargeData> _userItems = new List<UserItemLargeData>();
	private List<UserGameItemLargeData> _userGameItems = new List<UserGameItemLargeData>();
	private List<UserExtensionLargeData> _userExtensions = new List<UserExtensionLargeData>();
	private List<UserAvatarPartData> _userAvatarParts = new List<UserAvatarPartData>();

	public MyUserData()
	{
		newsReadData = new NewsReadData();
	}

	public static MyUserData Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new MyUserData();
			}
			return _instance;
		}
	}

	public long id { get; set; }
	public string name { get; set; }
	public string userCode { get; set; }
	public int gold { get; set; }
	public int coin { get; set; }
	public int gachaPoint { get; set; }
	public bool isAgreedPurchase { get; set; }
	public string inviterCode { get; set; }
	public int maxPhysical { get; set; }
	public int physical { get; set; }
	public DateTime physicalUpdatedAt { get; set; }
	public TeamLargeData team { get; set; }
	public NewsReadData newsReadData { get; private set; }

	/// <summary>
	/// The rank of the league the user's team plays in.
	/// </summary>
	public RankMinimumData rank
	{
		get { return MasterDataManager.GetRank(MasterDataManager.GetLeague(team.leagueId).rankId); }
	}
	public UserTutorialPhaseLargeData userTutorialPhase { get; set; }

	/// <summary>
	/// The player's language, sent at login; names the language text to load.
	/// </summary>
	public string lang
	{
		get { return _lang; }
		set { _lang = value; }
	}

	public List<UserGameItemLargeData> userGameItems
	{
		get { return _userGameItems; }
	}

	/// <summary>
	/// Takes in the user info reply: the user record, the team and every list it holds.
	/// </summary>
	public void UpdateUserInfo(UserInfoResponse response)
	{
		UpdateUserData(response.user);
		team = response.team;
		userTutorialPhase = response.userTutorialPhase;
		_players = response.players ?? new List<PlayerLargeData>();
		_userItems = response.userItems ?? new List<UserItemLargeData>();
		_userGameItems = response.userGameItems ?? new List<UserGameItemLargeData>();
		_userExtensions = response.userExtensions ?? new List<UserExtensionLargeData>();
		_userAvatarParts = response.userAvatarParts ?? new List<UserAvatarPartData>();
	}

	public void UpdateUserData(UserLargeData user)
	{
		id = user.id;
		name = user.name;
		userCode = user.userCode;
		gold = user.gold;
		coin = user.coin;
		gachaPoint = user.gachaPoint;
		isAgreedPurchase = user.isAgreedPurchase;
		inviterCode = user.inviterCode;
		maxPhysical = user.maxPhysical;
		UpdatePhysical(user.physical, user.physicalUpdatedAt);
	}

	public void UpdatePhysical(int currentPhysical, DateTime updatedAt)
	{
		physical = currentPhysical;
		physicalUpdatedAt = updatedAt;
	}

	/// <summary>
	/// The user info reply carries a tutorial phase only while the first tutorial is not finished.
	/// </summary>
	public bool IsInFirstTutorial()
	{
		return userTutorialPhase != null;
	}

	/// <summary>
	/// Keeps the token that identifies this device's user at login.
	/// </summary>
	public void SaveToken(string token)
	{
		PlayerPrefs.SetString(PlayerPrefsKey.TOKEN, token);
	}

	public PlayerLargeData GetPlayerByPlayerId(long playerId)
	{
		return _players.Find(player => player.id == playerId);
	}

	public void AddOrUpdatePlayer(PlayerLargeData player)
	{
		Put(_players, player, other => other.id == player.id);
	}

	/// <summary>
	/// Replaces the held player with the same id; a player not held is not added.
	/// </summary>
	public void UpdatePlayer(PlayerLargeData player)
	{
		int index = _players.FindIndex(other => other.id == player.id);
		if (index >= 0)
		{
			_players[index] = player;
		}
	}

	/// <summary>
	/// How many of the user's players have the avatar.
	/// </summary>
	public int GetPlayerHavingAmount(int avatarId)
	{
		return _players.FindAll(player => player.avatarId == avatarId).Count;
	}

	public void AddOrUpdateUserItem(UserItemLargeData userItem)
	{
		Put(_userItems, userItem, other => other.id == userItem.id);
	}

	public int GetItemHavingAmount(int itemId)
	{
		int amount = 0;
		foreach (var userItem in _userItems)
		{
			if (userItem.itemId == itemId)
			{
				amount += userItem.havingAmount;
			}
		}
		return amount;
	}

	/// <summary>
	/// Returns the given items, now held (null when given null).
	/// </summary>
	public List<UserGameItemLargeData> AddOrUpdateUserGameItems(List<UserGameItemLargeData> userGameItems)
	{
		if (userGameItems == null)
		{
			return null;
		}
		foreach (var userGameItem in userGameItems)
		{
			Put(_userGameItems, userGameItem, other => other.id == userGameItem.id);
		}
		return userGameItems;
	}

	public UserGameItemLargeData GetUserGameItem(long userGameItemId)
	{
		return _userGameItems.Find(userGameItem => userGameItem.id == userGameItemId);
	}

	public void RemoveUserGameItem(long userGameItemId)
	{
		_userGameItems.RemoveAll(userGameItem => userGameItem.id == userGameItemId);
	}

	/// <summary>
	/// How many copies of the game item the user holds.
	/// </summary>
	public int CountUserGameItems(int gameItemId)
	{
		return _userGameItems.FindAll(userGameItem => userGameItem.gameItemId == gameItemId).Count;
	}

	public void AddOrUpdateUserExtension(UserExtensionLargeData userExtension)
	{
		Put(_userExtensions, userExtension, other => other.id == userExtension.id);
	}

	/// <summary>
	/// Returns the extension taken out, or null when none had the id.
	/// </summary>
	public UserExtensionLargeData RemoveUserExtension(long userExtensionId)
	{
		var userExtension = _userExtensions.Find(other => other.id == userExtensionId);
		_userExtensions.Remove(userExtension);
		return userExtension;
	}

	public void AddOrUpdateAvatarPartDataList(List<UserAvatarPartData> userAvatarParts)
	{
		foreach (var userAvatarPart in userAvatarParts)
		{
			Put(_userAvatarParts, userAvatarPart, other => other.avatarPartId == userAvatarPart.avatarPartId);
		}
	}

	/// <summary>
	/// The game items the avatar wears: the held ones marked equipped, as of the last UpdateAvatar.
	/// </summary>
	public List<UserGameItemLargeData> avatarGameItems { get; private set; }

	/// <summary>
	/// Dresses the avatar again from the equipped state of the held game items.
	/// </summary>
	public void UpdateAvatar()
	{
		avatarGameItems = _userGameItems.FindAll(userGameItem => userGameItem.isEquipped);
	}

	public int GetAvatarPartHavingAmount(int avatarPartId)
	{
		return _userAvatarParts.FindAll(userAvatarPart => userAvatarPart.avatarPartId == avatarPartId).Count;
	}

	private static void Put<T>(List<T> list, T item, Predicate<T> same)
	{
		int index = list.FindIndex(same);
		if (index >= 0)
		{
			list[index] = item;
		}
		else
		{
			list.Add(item);
		}
	}
}
