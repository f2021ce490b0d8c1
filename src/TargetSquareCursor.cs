/*
 * Shows the target cursor over a square. It starts transparent with its animator off.
 * CoPlayMoveDown turns the animator on, fires the In trigger and waits 0.15 s. CoFadeOut turns the
 * animator off, makes both sprites fully opaque, then tweens them to transparent over 0.3 s.
 */
using UnityEngine;
using System.Collections;
using Holoville.HOTween;
using Beltelio;
using Beltelio.Scene;
using Cyvarix.Constants;

public class TargetSquareCursor : BaseScript
{
	[SerializeField] private UISprite _cursor;
	[SerializeField] private UISprite _shadow;

	[SerializeField] private Animator	_animator;

	private int _depth;
	public int depth
	{
		get{ return _depth; }
		set{ 
			// The cursor sits one depth above its shadow; a depth of 38 puts the shadow at 38 and
			// the cursor at 39.
			_cursor.depth = value + 1; 
			_shadow.depth = value; 
			_depth = value; 
		   }
	}

	private class Motion
	{
		public static int Wait{ get; private set; }
		public static int In{ get; private set; }
		public static int Out{ get; private set; }

		/// <summary>
		/// The trigger hashes are computed once, in the static constructor, and shared by every
		/// cursor.
		/// </summary>
		static Motion()
		{
			Wait	= Animator.StringToHash("Wait");
			In	= Animator.StringToHash("In");
			Out	= Animator.StringToHash("Out");
		}
	}

	private readonly Color HIDE_COLOR	= new Color(1f,1f,1f,0f);
	private readonly Color SHOW_COLOR	= new Color(1f,1f,1f,1f);

	private const float WAIT_SECOND_BASE = 0.3f;
	private const float WAIT_SECOND_UNIT = 0.2f;
	private const float FADEOUT_SECOND = 0.3f;

	public override void Awake()
	{
		base.Awake();

		_animator.enabled	= false;
		_cursor.color = HIDE_COLOR;
		_shadow.color = HIDE_COLOR;
	}
	
	public IEnumerator CoPlayMoveDown()
	{
		_animator.enabled	= true;
		Play(Motion.In);


		yield return new WaitForSeconds(0.15f);
	}
	
	
	public IEnumerator CoFadeOut()
	{
		float fadeSecond = FADEOUT_SECOND;
		_animator.enabled	= false;
		_cursor.color = SHOW_COLOR;
		_shadow.color = SHOW_COLOR;
		HOTween.To( _cursor, fadeSecond, new TweenParms().Prop("color",HIDE_COLOR) );
		HOTween.To( _shadow, fadeSecond, new TweenParms().Prop("color",HIDE_COLOR) );
		// Returns after one frame while the tweens keep running, so a caller that yields on this
		// does not wait the full 0.3 s.
		yield return null;
	}


	
	private void Play( int motion )
	{
		// Triggers are dropped while the animator is off, so Play has effect only after
		// CoPlayMoveDown turns it on.
		if(_animator.enabled)
		{
			_animator.SetTrigger (motion);
		}
	}
	
	private float GetAnimDuration()
	{
		// Length of the current state on layer 0.
		return _animator.GetCurrentAnimatorStateInfo(0).length;
	}

}
