/// <summary>
/// Tracks number implicitly from 1, so Common_010 is 9; inserting entries renumbers later ones.
/// </summary>
public enum BgmId
{
	None = -1,

	//BGM該当なし(その後BGM鳴らさないとき)
	Same = 0,          //直前のBGMからかわらない時(BGM用PlayDataのmusicがnullのとき)

	Common_001,
	Common_002,
	Common_003,
	Common_004,
	Common_005,
	Common_006,
	Common_007,
	Common_008,
	Common_010,
	Common_011,
	Common_012,

	Practice_001,
	
	Game_001,
	Game_002,
	Game_003,
	Game_004,
}
