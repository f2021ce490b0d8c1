/*
 * Scrolls a sprite horizontally by scroll units per second, wrapping its x by the atlas sprite's
 * width to loop.
 */
using UnityEngine;

public class TickerObject : Beltelio.Scene.BaseScript
{
	[SerializeField] private UISprite sprite;
	[SerializeField] private int scroll;

	private int _spriteWidth;

	public override void Awake()
	{
		base.Awake();

		_spriteWidth = sprite.GetAtlasSprite().width;
	}

	public void Update()
	{
		float x = scroll * Time.deltaTime + sprite.transform.localPosition.x;
		// With a width of 100, x = 105 wraps to 5. The C# remainder keeps the sign, so -105 gives
		// -5.
		sprite.transform.localPosition = new Vector3(x % _spriteWidth, sprite.transform.localPosition.y, sprite.transform.localPosition.z);
	}
}
