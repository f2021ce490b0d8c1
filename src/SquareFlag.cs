/*
 * Controls a square's flag marker. The depth setter keeps the open sprite's draw depth in step
 * with the stored value. PlayStartAnim plays a sound and an Animator trigger, and the close and
 * open methods replay a sprite animation under a different name prefix. CoStart polls _isFinish,
 * which only OnFinish sets, and switches the animator off afterwards.
 */
using UnityEngine;
using System.Collections;
using Beltelio;
using Beltelio.Scene;

public class SquareFlag : BaseScript
{
	[SerializeField] private UISprite _openSprite;

	[SerializeField] private SpriteAnimationObject _openAnim;
	[SerializeField] private Animator _animator;

	private bool _isFinish;
	private readonly int PLAY_ANIM_HASH_ID = Animator.StringToHash("Start");

	private const string SQUARE_FLAG_PREFIX_CLOSE = "square_flag_close_0";
	private const string SQUARE_FLAG_PREFIX_OPEN = "square_flag_open_0";

	private int _depth;
	public int depth
	{
		get{
				return _depth;
		   }

		set{
			_openSprite.depth = value;
			_depth = value;
		   }
	}

	public void SetUp( RuntimeSquareBase square )
	{
	}

	public void PlayStartAnim()
	{
		StartCoroutine( CoStart() );
	}

	private IEnumerator CoStart()
	{
		SoundManager.Instance.PlaySE(SeId.Practice_037);
		_openSprite.enabled = true;
		_animator.enabled = true;
		_animator.SetTrigger(PLAY_ANIM_HASH_ID);

		// Cleared after the trigger and before the loop; the coroutine ends only when OnFinish is
		// called after this point.
		_isFinish = false;
		while( !_isFinish )
		{
			yield return new WaitForEndOfFrame();	
		}
		_animator.enabled = false;
	}
	
	public void PlayCloseAnim()
	{
		_openAnim.prefix = SQUARE_FLAG_PREFIX_CLOSE;
		_openAnim.Play();
	}

	public void PlayOpenAnim()
	{
		_openAnim.prefix = SQUARE_FLAG_PREFIX_OPEN;
		_openAnim.Play();
	}
	
	public void OnFinish()
	{
		_isFinish = true;
	}
}
