using Beltelio.Assets;
using Cyvarix.Models.Data;
using UnityEngine;

/// <summary>
/// A team's emblem: the emblem image in the team's colour, loaded from the emblem asset bundle
/// through the context the owner gives it.
/// </summary>
public class TeamEmblemIcon : IconBase
{
	private const string ASSET_BUNDLE_NAME = "team_emblem";
	/// <summary>
	/// {0} is the emblem's image number and {1} its colour number.
	/// </summary>
	private const string ASSET_NAME_FORMAT = "team_emblem_{0:D3}_{1:D2}";

	[SerializeField]
	private UITexture _texture;

	/// <summary>
	/// The context the emblem loads through; the owner sets it and unloads it.
	/// </summary>
	public IContext context { get; set; }

	public void SetData(TeamEmblemMinimumData teamEmblemData)
	{
		string assetName = string.Format(ASSET_NAME_FORMAT, teamEmblemData.imageNumber, teamEmblemData.colorNumber);
		context.BeginLoad<Texture2D>(ASSET_BUNDLE_NAME, assetName)
			.ContinueWith(operation => {
				if (operation.Success) {
					_texture.mainTexture = operation.Result;
				}
			});
	}

	/// <summary>
	/// Drops the loaded emblem, so its context can unload it.
	/// </summary>
	public void ClearResource()
	{
		_texture.mainTexture = null;
	}
}
