// Stand-in for the NGUI user interface library's widgets (UIRect, UIWidget, UILabel, UISprite,
// UITexture, UIPanel): they hold their values and draw nothing.
using UnityEngine;

/// <summary>
/// These widgets only keep the values set on them and draw nothing; unlike NGUI, width and height
/// take any value with no minimum, and a change marks nothing for redrawing.
/// </summary>
public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }
}

public class UIDrawCall
{
	/// <summary>
	/// Nothing builds draw calls here, so this queue stays at 3000 unless code sets it.
	/// </summary>
	public int finalRenderQueue = 3000;
}

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth;

	public UIDrawCall drawCall;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { mColor.a = value; }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { mPivot = value; }
	}

	public virtual int width
	{
		get { return mWidth; }
		set { mWidth = value; }
	}

	public virtual int height
	{
		get { return mHeight; }
		set { mHeight = value; }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	/// <summary>Sizes the widget to its picture, where it has one.</summary>
	public virtual void MakePixelPerfect()
	{
	}
}

public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
		Shadow,
		Outline,
	}

	public enum Overflow
	{
		ShrinkContent,
		ClampContent,
		ResizeFreely,
		ResizeHeight,
	}

	[SerializeField] string mText = "";

	public int fontSize = 16;
	public int spacingX;
	public Effect effectStyle = Effect.None;
	public Color effectColor = Color.black;
	public Overflow overflowMethod = Overflow.ShrinkContent;

	public string text
	{
		get { return mText; }
		set { mText = value ?? ""; }
	}
}

public class UISprite : UIWidget
{
	[SerializeField] UIAtlas mAtlas;
	[SerializeField] string mSpriteName = "";

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { mAtlas = value; }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set { mSpriteName = value; }
	}

	public UISpriteData GetAtlasSprite()
	{
		return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
	}

	/// <summary>Takes the size of the sprite in the atlas.</summary>
	public override void MakePixelPerfect()
	{
		UISpriteData sprite = GetAtlasSprite();
		if (sprite == null) return;
		width = sprite.width;
		height = sprite.height;
	}
}

public class UITexture : UIWidget
{
	[SerializeField] Texture mTexture;

	public Texture mainTexture
	{
		get { return mTexture; }
		set { mTexture = value; }
	}

	/// <summary>Takes the size of the texture.</summary>
	public override void MakePixelPerfect()
	{
		if (mTexture == null) return;
		width = mTexture.width;
		height = mTexture.height;
	}
}

public class UIPanel : UIRect
{
	[SerializeField] float mAlpha = 1f;

	public Vector4 clipRange;
	public int depth;

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = System.Math.Clamp(value, 0f, 1f); }
	}
}
