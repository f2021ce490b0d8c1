/*
 * Base for board squares. SetUp chooses the square's icon, and the virtual members give subclasses
 * defaults to override: a null sprite name, the plain step effect, no pass callback, no forced
 * stop and empty actions. Subclasses store values in a save step and read them in the matching
 * action, so callers run the save step first.
 */
using Beltelio.Scene;
using Cyvarix.Models.Data;
using UnityEngine;
using System.Collections;

public abstract class RuntimeSquareBase : BaseScript
{
	protected const string SPRITE_NAME_START_SQUARE = "square_start_01";

	[SerializeField]
	UISprite _squareIcon;

	public virtual string squareIconSpriteName
	{
		get
		{
			return null;
		}
	}

	public virtual PracticeSquareController.SquareEffectType stepEffectType
	{
		get
		{
			return PracticeSquareController.SquareEffectType.Step;
		}
	}

	public virtual bool alwayCallOnPass
	{
		get
		{
			return false;
		}
	}

	public virtual bool isForceStop
	{
		get
		{
			return false;
		}
	}

	public virtual void SetUp(SquareAttrsBase squareAttrs, int squareDepth, bool isStartSquare)
	{
        _squareIcon.depth = SquareController.GetIconDepth(squareDepth);
		// The start square always shows the start sprite, whatever sprite the subclass would pick.
		if (isStartSquare)
		{
			UseSquareIcon(true);
			SetSquareIconSpriteName(SPRITE_NAME_START_SQUARE);
			return;
		}
		var spriteName = squareIconSpriteName;
		// The icon is shown only if the name is non-empty and the atlas holds that sprite;
		// otherwise it is hidden.
		if (!string.IsNullOrEmpty(spriteName) && _squareIcon.atlas.GetSprite(spriteName) != null)
		{
			UseSquareIcon(true);
			SetSquareIconSpriteName(spriteName);
		}
		else
		{
			UseSquareIcon(false);
		}
	}

	protected void UseSquareIcon(bool use)
	{
		_squareIcon.enabled = use;
	}

	protected void SetSquareIconSpriteName(string spriteName)
	{
		_squareIcon.spriteName = spriteName;
		_squareIcon.MakePixelPerfect();
	}

	public virtual void SaveDataPassAction()
	{

	}

	public virtual void PassAction(int squareIndex)
	{

	}

	public virtual void SaveDataStopAction()
	{

	}

	public virtual IEnumerator CoStopAction(int squareIndex)
	{
		yield return null;
	}
}
