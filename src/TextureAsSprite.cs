/*
 * Displays one texture through a one-sprite atlas that is created lazily on this same GameObject.
 * The texture comes from an asset-bundle load or a URL download. Either path assigns mainTexture,
 * which swaps the atlas texture, replaces the sprite list with one full-texture rect and
 * re-enables the sprite. The width, height and alpha members never create the components.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Beltelio;
using Cyvarix.Assets;

using UnityEngine;


public class TextureAsSprite : Beltelio.Scene.BaseScript
{
	private UIAtlas _atlas;
	private UISprite _sprite;

	/// <summary>
	/// Reading this creates the atlas and sprite if they are absent.
	/// </summary>
	public UISprite sprite {
		get {
			CreateAtlasAndSprite ();
			return _sprite;
		}
	}

	public int depth {
		get {
			CreateAtlasAndSprite ();
			return _sprite.depth;
		}
		set {
			CreateAtlasAndSprite ();
			_sprite.depth = value;
		}
	}

	public int width {
		get {
			// Before the sprite exists this returns 0, and the setter is ignored.
			return _sprite != null ? _sprite.width : 0;
		}
		set {
			if (_sprite != null) {
				_sprite.width = value;
			}
		}
	}

	public int height {
		get {
			return _sprite != null ? _sprite.height : 0;
		}
		set {
			if (_sprite != null) {
				_sprite.height = value;
			}
		}
	}

	public float alpha {
		get {
			return _sprite != null ? _sprite.alpha : 0f;
		}
		set {
			if (_sprite != null) {
				_sprite.alpha = value;
			}
		}
	}

	public Texture mainTexture {
		get {
			// This stays null until a texture has been assigned to the lazily created atlas.
			if (_atlas != null && _atlas.spriteMaterial != null) {
				return _atlas.spriteMaterial.mainTexture;
			}
			return null;
		}
		set {
			CreateAtlasAndSprite ();
			var spriteData = new UISpriteData ();
			if (value != null) {
				// The rect covers the whole texture, for example (0, 0, 256, 128) for a 256x128
				// texture. A null texture keeps the default rect.
				spriteData.SetRect (0, 0, value.width, value.height);
			}
			_atlas.spriteMaterial.mainTexture = value; 
			// Replacing the list leaves the atlas with exactly one sprite, whose name the sprite
			// then selects.
			_atlas.spriteList = new List<UISpriteData> () { spriteData };

			_sprite.enabled = true;
			_sprite.spriteName = spriteData.name;
		}
	}

	public Color color {
		get {
			CreateAtlasAndSprite ();
			return _sprite.color;
		}
		set {
			CreateAtlasAndSprite ();
			_sprite.color = value;
		}
	}

	public Operation Show(string assetBundleName, string textureName, string loadErrorImagePath = null, Beltelio.Assets.IContext context = null)
	{
		// With no context passed, the component's own context is used.
		var ctx = context ?? this.GetContext();
		return ctx.BeginLoad<Texture2D>(assetBundleName, textureName)
			.ContinueWith(op => {
				var tex = op.Result;
				// A failed load falls back to a Resources path if one is given. If the texture is
				// still null, the sprite is hidden, but only if it already exists.
				if (tex == null && !string.IsNullOrEmpty(loadErrorImagePath)) {
					tex = Resources.Load<Texture2D>(loadErrorImagePath);
				}

				if (tex != null) {
					mainTexture = tex;
				} else {
					if (_sprite != null) {
						_sprite.enabled = false;
					}
				}
			});
	}

	public void MakePixelPerfect()
	{
		if (_sprite != null) {
			_sprite.MakePixelPerfect ();
		}
	}

	/// <summary>
	/// The atlas is created first so the new sprite can bind to it; the material uses the
	/// "Unlit/Transparent Colored" shader.
	/// </summary>
	private void CreateAtlasAndSprite()
	{
		if (_atlas == null)
		{
			_atlas = this.gameObject.AddComponent<UIAtlas> ();
			_atlas.spriteMaterial = new Material (Shader.Find ("Unlit/Transparent Colored"));
		}

		if (_sprite == null)
		{
			_sprite = this.gameObject.AddComponent<UISprite> ();
			_sprite.atlas = _atlas;
		}
	}

	public Coroutine Show(string url, System.Action callback)
	{
		return StartCoroutine(CoShow(url, callback));
	}

	public IEnumerator CoShow(string url, System.Action callback)
	{
		WWW www = new WWW(url);
		yield return www;

		// On a download error the display is left unchanged, but the callback still runs.
		if(www.error == null)
		{
			var tex = www.texture;
			if (tex != null)
			{
				mainTexture = tex;
			} else {
				if (_sprite != null) {
					_sprite.enabled = false;
				}
			}
		}

		if (callback != null)
		{
			callback();
		}
	}

	/// <summary>
	/// Only the material's texture is removed; the atlas and sprite stay for reuse.
	/// </summary>
	public void Clear()
	{
		if (_sprite != null) {
			_atlas.spriteMaterial.mainTexture = null;
		}
	}
}
