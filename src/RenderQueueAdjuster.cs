/*
 * Copies the render queue of an NGUI widget's draw call, or of a reference renderer's shared
 * material, onto the materials of this object's renderer and, optionally, its descendants.
 * OnPreRender works out the queue value and applies it. The adjuster records, for each renderer,
 * the material instances it has set, and destroys any of them the renderer no longer uses. Init
 * registers the component with RenderQueueAdjusterManager and Format removes it again.
 */
using System.Collections.Generic;
using Beltelio.Scene;
using UnityEngine;
/// <summary>
/// UIのRenderQueueをTexのRendererにも適応させるコンポーネント
/// </summary>
public class RenderQueueAdjuster : BaseScript
{
	#region public static members

	#endregion

	#region public members
	/// <summary>
	/// RenderQeueを適用する対象のUIWidget
	/// targetWidgetとtargetRenderer、片方のみに値を設定してください
	/// </summary>
	public UIWidget targetWidget;

	/// <summary>
	/// sharedMaterialを使っていますので、オン
	/// </summary>
	public bool ignoreFormat = false;

	/// <summary>
	/// RenderQeueを適用する対象のRenderer
	/// targetWidgetとtargetRenderer、片方のみに値を設定してください
	/// </summary>
	public Renderer targetRenderer;

	/// <summary>
	/// When true, OnPreRender also walks the descendants of this transform, limited by
	/// searchChildrenDepth.
	/// </summary>
	public bool applyAllChildren = false;

	/// <summary>
	/// A value of 0 or less means there is no depth limit.
	/// </summary>
	public int searchChildrenDepth = 0;
	#endregion

	#region private members
	private Transform _cacheTransform;
	/// <summary>
	/// Keyed by renderer instance id. These are the material instances this component has set a
	/// queue on, kept so that ones the renderer has dropped can be destroyed.
	/// </summary>
	private Dictionary<int, List<Material>> _targetMaterials = new Dictionary<int, List<Material>>();
	/// <summary>
	/// A scratch list that is reused between calls. It is cleared after each use.
	/// </summary>
	private List<Material> _materialsToDestory = new List<Material>();
	private Dictionary<int, Renderer> _cachedRenderers = new Dictionary<int, Renderer>();
	#endregion

	#region properties
	public Transform cacheTransform
	{
		get { if( _cacheTransform == null )
			{
				_cacheTransform = transform;
			}
			return _cacheTransform; 
		}
	}
	#endregion

	#region private methods
	private Renderer GetRenderer( Transform transform )
	{
		var id = transform.GetInstanceID();
		if( !_cachedRenderers.ContainsKey( id ) ) 
		{
			// The result is cached even when there is no renderer, so a transform without one is
			// looked up only once until Format clears the cache.
			_cachedRenderers[id] = transform.renderer;
		}

		return _cachedRenderers[id];
	}
	#endregion

	#region public methods
	public void OnPreRender()
	{
		var renderQueue = 0;

		// The widget takes priority. If it has no draw call yet, the targetRenderer is used
		// instead, and if neither gives a value nothing is changed.
		if( targetWidget != null && targetWidget.drawCall != null ) 
		{
			renderQueue = targetWidget.drawCall.finalRenderQueue;
		}
		else if( targetRenderer != null )
		{
			renderQueue = targetRenderer.sharedMaterial.renderQueue;
		}
		else
		{
			return;
		}
		ApplyRenderQueue( GetRenderer( cacheTransform ), renderQueue );

		if( applyAllChildren ) 
		{
			ApplyRenderQueueToChildren( cacheTransform, renderQueue );
		}
	}

	private void ApplyRenderQueue( Renderer renderer, int renderQueue )
	{
		if( renderer == null ) 
		{
			return;
		}

		var rendererId = renderer.GetInstanceID();
		// renderer.materials gives the renderer's own material instances rather than the shared
		// ones. These are the instances tracked below.
		var materials = renderer.materials;

		if( _targetMaterials.ContainsKey( rendererId ) ) 
		{
			for( var i=0; i<_targetMaterials[rendererId].Count; ++i ) 
			{
				var hitFlag = false;
				var material = _targetMaterials[rendererId][i];

				for( var j=0; j<materials.Length; ++j )
				{
					if( materials[j] == material ) 
					{
						hitFlag = true;
						break;
					}
				}

				// A tracked material that the renderer no longer holds is removed from tracking
				// and destroyed.
				if( !hitFlag ) 
				{
					_materialsToDestory.Add( material );
				}
			}

			for( var i=0; i<_materialsToDestory.Count; ++i ) 
			{
				var mat = _materialsToDestory[i];
				_targetMaterials[rendererId].Remove( mat );
				Destroy( mat );
			}

			_materialsToDestory.Clear();

		}
		else
		{
			_targetMaterials.Add( rendererId, new List<Material>() );
		}

		for( var i=0; i<materials.Length; ++i ) 
		{
			var mat = materials[i];
			mat.renderQueue = renderQueue;
			if( !_targetMaterials[rendererId].Contains( mat ) )
			{
				_targetMaterials[rendererId].Add( mat );
			}
		}
	}

	private void ApplyRenderQueueToChildren( Transform parent, int renderQueue, int currentDepth = 0 )
	{
		if( parent == null || parent.childCount == 0 ) 
		{
			return;
		}

		// Children are still processed at a depth equal to the limit. With searchChildrenDepth =
		// 1, the call at depth 0 handles the children, the call at depth 1 handles the
		// grandchildren, and the call at depth 2 returns.
		if( searchChildrenDepth > 0 && searchChildrenDepth < currentDepth )
		{
			return;
		}

		for( var i=0; i<parent.childCount; ++i ) 
		{
			var child = parent.GetChild( i );
			ApplyRenderQueue( GetRenderer( child ), renderQueue );
			ApplyRenderQueueToChildren( child, renderQueue, currentDepth + 1 );
		}
	}
	#endregion

	#region MonoBehaviour functions
	public override void Awake()
	{
		base.Awake();

		_cacheTransform = transform;
	}

	public override void Init ()
	{
		base.Init ();

		RenderQueueAdjusterManager.Instance.AddRenderQueueAdjuster(this);
	}

	public override void Format ()
	{
		RenderQueueAdjusterManager.Instance.RemoveRenderQueueAdjuster(this);

		// With ignoreFormat set, the renderer cache is kept across Format.
		if( !ignoreFormat )
		{
			_cachedRenderers.Clear();
		}

		base.Format ();
	}
	#endregion

	#region private methods
	#endregion

	#region public methods
	#endregion
}
