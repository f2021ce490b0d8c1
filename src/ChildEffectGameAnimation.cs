/*
 * Hides every child effect root on SetUp, then shows or hides one root for each animation event.
 * Roots with a UIPanel fade their alpha over the event's float duration; other roots switch at
 * once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;

public class ChildEffectGameAnimation : SpeedScaleAnimation
{
	[SerializeField]
	private List<GameObject> _childEffectRoot;

    public override void SetUp(params object[] args)
	{
        foreach (var root in _childEffectRoot)
        {
            root.gameObject.SetActive(false);
        }
		base.SetUp(args);
	}

    public void OnChildEffectAnimationEvent(AnimationEvent e)
    {
        // The event's int parameter picks the root by index, and indexes at or past the list count
        // are ignored.
        if(e.intParameter < _childEffectRoot.Count)
        {
            var root = _childEffectRoot[e.intParameter];
            
            if(root != null)
            {
                var uiPanel = root.GetComponent<UIPanel>();

                var targetValue = 0f;
                // Any string parameter containing "Active" shows the root; every other string
                // hides it by fading alpha to 0.
                if(e.stringParameter.IndexOf("Active") >= 0)
                {
                    targetValue = 1f;
                    if (uiPanel != null)
                    {
                        uiPanel.alpha = 0f;
                    }
                }

                if(uiPanel)
                {
                    root.SetActive(true);
                    // The root stays active for the whole tween and takes its final state only on
                    // completion, so a hidden root keeps fading visibly until alpha reaches 0.
                    HOTween.To(uiPanel, e.floatParameter, new TweenParms().Prop("alpha", targetValue).Ease(EaseType.EaseInOutSine).OnComplete(delegate()
                    {
                        root.SetActive(targetValue == 1f);
                    }));
                }
                else
                {
                    root.SetActive(targetValue == 1f);
                }
            }
        }
    }
}
