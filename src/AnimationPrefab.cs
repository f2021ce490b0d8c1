/*
 * Holds a prefab reference and keeps at most one clone of it under this object's transform. The
 * clone is made eagerly in Init when _loadOnInit is set, or lazily on the first read of animation.
 * DestroyAnimation removes the clone.
 */
using System;
using UnityEngine;
using Beltelio.Scene;
using Beltelio.Util;

public class AnimationPrefab : BaseScript
{
	[SerializeField]
	private BaseGameAnimation animationPrefab;

    protected BaseGameAnimation _animation = null;

    public BaseGameAnimation animation
    {
        get
        {
            if(_animation == null)
            {
                CreateAnimation();
            }
            return _animation;
        }
    }

    [SerializeField]
    private bool _loadOnInit = true;

	public override void Init()
	{
        if (_loadOnInit && _animation == null)
		{
			CreateAnimation();
		}
        base.Init();
	}

	protected virtual void CreateAnimation()
	{
        _animation = ObjectUtil.CloneGameObject<BaseGameAnimation>(animationPrefab, transform);
	}

	public void DestroyAnimation()
	{
        if (_animation != null)
        {
            UnityEngine.Object.Destroy(_animation.gameObject);
            // Clearing the field lets the getter or a later Init build a fresh clone.
            _animation = null;
        }
	}

    public BaseGameAnimation GetAnimationPrefab()
	{
		return animationPrefab;
	}
}
