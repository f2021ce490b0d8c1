/*
 * A WidgetResizer for a UITexture, where setting mainTexture assigns the texture and then calls
 * Resize at once.
 */
using UnityEngine;

/// <summary>
/// UITexutre専用のリサイザー。
/// </summary>
[ExecuteInEditMode]
public class TextureResizer : WidgetResizer {

	#region Serialize members

	[SerializeField] UITexture _texture;
	#endregion

	#region Public properties

	public UITexture UITexture { get { return (UITexture)widget; } }

	public Texture mainTexture {
		get { return this.UITexture.mainTexture; }
		set {
			this.UITexture.mainTexture = value;
			Resize();
		}
	}
	#endregion
}
