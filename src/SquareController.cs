/*
 * Drives one board square in practice mode. It spawns the runtime square prefab for its
 * SquareData, bounces it when the avatar passes or stops, and on a stop can swap the square for
 * its reverse form with a flip animation. SetUp must run before the pass and stop calls, and
 * SetPrevSquare and SetNextSquare supply the directions to the neighbouring squares and the
 * midpoint to the next one. The pass and stop coroutines save resume data through PracticeService,
 * update the round count on the shared PracticeController, and end by invoking the callbacks given
 * to SetUp. The flip waits on four flags that the public On*Complete and OnChangeIcon methods set.
 */
using UnityEngine;
using System.Collections;
using Holoville.HOTween;
using Beltelio;
using Cyvarix.Service;
using Cyvarix.Models.Data;
using Cyvarix.Models.State;
using Beltelio.Util;

public class SquareController : MonoBehaviour {

	public delegate void OnFlipSquareComplete();
	public delegate void OnPassFinished();
	public delegate void OnStopFinished();

	/// <summary>
	/// Timing and heights of the three-step bounce in CoCollapse: down to -0.15 in 0.01 s, up to
	/// 0.045 in 0.1 s, then back to 0 in 0.09 s.
	/// </summary>
	private const float	DOWN_SECOND			= 0.01f;
	private const float	UP_SECOND			= 0.1f;
	private const float	RESET_SECOND			= 0.09f;
	private const float	DOWN_HEIGHT			= -0.15f;
	private const float	UP_HEIGHT			= 0.045f;
	
	/// <summary>
	/// Each square depth gets a band of 10 draw depths; for example, square depth 3 gives icon 30,
	/// flag 33, facility 36 and target 38.
	/// </summary>
	private const int	SQUARE_DEPTH_GAP		= 10;
	private const int	ICON_DEPTH_OFFSET		= 0;
	private const int	FLAG_DEPTH_OFFSET		= 3;
	private const int	FACILITY_DEPTH_OFFSET		= 6;
	private const int	TARGET_DEPTH_OFFSET			= 8;

	[SerializeField] private Animator _animator;
	/// <summary>
	/// Square depth passed to the Get*Depth helpers and to the runtime square's SetUp.
	/// </summary>
	[SerializeField] private int	_iconDepth;

	[SerializeField] private MeshRenderer	_baseMesh;
	[SerializeField] private Transform		_effectBase;
	[SerializeField] private Transform		_flagIconParent;
	[SerializeField] private Transform		_targetCursorParent;


	private Transform			_tran;
	private	Transform			_tranParent; 

	/// <summary>
	/// These keep their defaults until SetPrevSquare or SetNextSquare assigns them.
	/// </summary>
	public	PracticeAvatar.Direction	previousDirection{ get; private set; }
	public	PracticeAvatar.Direction 	nextDirection { get; private set; }
	public	Vector3						halfPosition { get; private set; }

	private int						_squareIndex;

	private OnPassFinished		_onPassFinished;
	private OnStopFinished		_onStopFinished;

	private SquareData 		_squareData;
	private bool			_isStartSquare;

	/// <summary>
	/// Polled by CoFlipSquare and set by OnReadyComplete, OnUpComplete, OnChangeIcon and
	/// OnDownComplete; CoFlipSquare clears them first, so values left over from an earlier flip
	/// cannot skip a stage.
	/// </summary>
	private bool	_isReadyComplete;
	private bool	_isUpComplete;
	private bool	_isChangeIcon;
	private bool	_isDownComplete;
	
	/// <summary>
	/// _currentSquare is the visible runtime square; _flipSquare holds the hidden reverse form from
	/// CoStopNormal until OnHighJumpComplete.
	/// </summary>
	private RuntimeSquareBase	_currentSquare;
	private RuntimeSquareBase	_flipSquare;

	private bool _isStamped;
	private bool _isFlag;
	
	private readonly int READY_ANIM_HASH_ID	= Animator.StringToHash("SquareTurnReady");
	private readonly int UP_ANIM_HASH_ID		= Animator.StringToHash("SquareTurnUp");
	private readonly int DOWN_ANIM_HASH_ID	= Animator.StringToHash("SquareTurnDown");

	/// <summary>
	/// Cached lazily. Positions and directions use the parent's local position, while the bounce
	/// tweens move this object's own local position under that parent.
	/// </summary>
	private Transform tran{ get { if(_tran == null){ _tran = transform;} return _tran; } }
	private Transform tranParent{ get { if(_tranParent == null){ _tranParent = tran.parent;} return _tranParent; } }
	
	public Vector3 position
	{
		get
		{
			return tranParent.localPosition;
		}
	}

	/// <summary>
	/// This property and isForceStop read the runtime square, so they need SetUp to have run.
	/// </summary>
	public bool alwayCallOnPass 
	{ 
		get 
		{ 
			return _currentSquare.alwayCallOnPass; 
		}
	}

	public bool isStartSquare
	{
		get
		{
			return _isStartSquare;
		}
	}

	public SquareData.SquareType squareType
	{
		get
		{
			return _squareData.type;
		}
	}
	
	private PracticeController practiceController { get{ return PracticeController.instance; } }
	private PracticeSquareController practiceSquareController { get{ return practiceController.squareController; } }

	public bool isStamped { get{ return _isStamped; }}
	public bool isFlag { get{ return _isFlag; }}

	/// <summary>
	/// Clearing the flag changes only the field; a flag material that is already applied stays.
	/// </summary>
	public void SetFlag(bool isFlag)
	{
		_isFlag = isFlag;
		if(isFlag)
			_baseMesh.material = practiceSquareController.GetSquareBaseFlagMaterial();
	}

	public bool isForceStop { get { return _currentSquare.isForceStop; } }
	
	public static int GetIconDepth(int squareDepth)
	{
		return SQUARE_DEPTH_GAP * squareDepth;
	}
	public static int GetFlagDepth(int squareDepth)
	{
		return SQUARE_DEPTH_GAP * squareDepth + FLAG_DEPTH_OFFSET;
	}
	public static int GetFacilityDepth(int squareDepth)
	{
		return SQUARE_DEPTH_GAP * squareDepth + FACILITY_DEPTH_OFFSET;
	}
	public static int GetTargetDepth(int squareDepth)
	{
		return SQUARE_DEPTH_GAP * squareDepth + TARGET_DEPTH_OFFSET; 
	}

	public void SetPrevSquare(SquareController prevSquare)
	{
		// Direction from this square's parent position toward the neighbour's parent position.
		this.previousDirection = PracticeAvatarDirectionExt.GetDirectioin(tranParent.localPosition, prevSquare.tranParent.localPosition);
	}

	public void SetNextSquare(SquareController nextSquare)
	{
		this.nextDirection = PracticeAvatarDirectionExt.GetDirectioin(tranParent.localPosition, nextSquare.tranParent.localPosition);
		// Lerp at 0.5 gives the midpoint; parents at (0,0,0) and (2,0,0) give (1,0,0).
		this.halfPosition  = Vector3.Lerp(tranParent.localPosition,nextSquare.tranParent.localPosition,0.5f);
	}

	public void SetUp(int index, SquareData squareData, bool isStamped, bool isStartSquare,
	                  OnPassFinished onPassFinished, OnStopFinished onStopFinished)
	{
		// The animator runs only inside CoFlipSquare; it is off here and is switched off again
		// when the flip ends.
		_animator.enabled = false;

		_squareData = squareData;

		_squareIndex = index;
		_onPassFinished 	= onPassFinished;
		_onStopFinished 		= onStopFinished;
		_isStamped = isStamped;
		_isStartSquare = isStartSquare;

		// Called last because CreateSquare reads _isStartSquare, which is assigned above.
		_currentSquare = CreateSquare( _squareData );
	}

	public RuntimeSquareBase CreateSquare( SquareData squareData )
	{
		GameObject squarePrefab = practiceSquareController.GetSquarePrefab (squareData.type);
		// Cloned under this transform, so the runtime square moves with the bounce tweens.
		GameObject squareGo = ObjectUtil.CloneGameObject (squarePrefab, tran);

		RuntimeSquareBase currentSquare = squareGo.GetComponent<RuntimeSquareBase>();
		currentSquare.SetUp( squareData.GetTypedAttrs(), _iconDepth, _isStartSquare );
		return currentSquare;
	}

	public SquareFlag AddFlagIcon( SquareFlag flagIconPrefab )
	{
		SquareFlag squareFlag = ObjectUtil.CloneGameObject( flagIconPrefab, _flagIconParent );
		squareFlag.depth = GetFlagDepth(_iconDepth);
		squareFlag.gameObject.SetActive(false);
		return squareFlag;
	}

	public void OnEnter( bool isStop = false )
	{

	}

	public void OnPass()
	{
		StartCoroutine( CoPass() );	
	}
	
	/// <summary>
	/// The bounce runs alongside the pass action, and _onPassFinished fires after the round
	/// balloon, not after the bounce.
	/// </summary>
	private IEnumerator CoPass()
	{
		StartCoroutine(	CoCollapse( ) );

		_currentSquare.SaveDataPassAction();
		_currentSquare.PassAction ( _squareIndex );
		// Crossing the start square counts a round; roundCount goes up by one before the balloon,
		// which gets false here and true on a stop.
		if( _isStartSquare )
		{
			practiceController.roundCount ++;
			yield return StartCoroutine(practiceController.CoPlayRoundBonusBalloon(practiceController.roundCount,false));
		}
		_onPassFinished();
	}

	public void PrepareStop()
	{
	
	}


	public void OnStop( )
	{
		StartCoroutine( CoCollapse( ) );
		// Mini-game squares skip the round bonus and the reverse handling here; their reverse swap
		// happens in MiniGameBackToPractice.
		if( squareType == SquareData.SquareType.MiniGame )
		{
			StartCoroutine(CoStopWithMiniGame());
		}
		else
		{
			StartCoroutine(CoStopNormal());
		}
	}

	/// <summary>
	/// Saves resume data before ChangeMiniGame, after the flag effect and then a fixed 0.19 s
	/// pause.
	/// </summary>
	private IEnumerator CoStopWithMiniGame()
	{
		yield return StartCoroutine( CoCheckAndPlayFlagEffect() );
		SaveStopDataForResume();
		yield return new WaitForSeconds(0.19f);

		ChangeMiniGame();
	}

	private IEnumerator CoStopNormal( )
	{
		if( _isStartSquare )
		{
			practiceController.roundCount ++;
			yield return StartCoroutine(practiceController.CoPlayRoundBonusBalloon( practiceController.roundCount , true));
		}
		yield return StartCoroutine( CoCheckAndPlayFlagEffect() );
		
		PracticeService practiceService = PracticeServiceGenerated.New();
		SquareAttrsBase squareAttrs = _squareData.GetTypedAttrs();
		// When a reverse form exists, it is built hidden and the stored square data is switched
		// before SaveStopDataForResume, so the saved resume data already holds the reversed
		// square; the visible swap waits for CoFinishStop.
		if( squareAttrs.reverseSquare != null )
		{
			//オーバーで大きいからリバース後をいきなり作って隠しておいてから切り替える
			_flipSquare = CreateSquare( squareAttrs.reverseSquare );
			_flipSquare.gameObject.SetActive(false);
			
			ChangeSquareData( squareAttrs.reverseSquare );
		}

		SaveStopDataForResume();

		// CoStopAction still runs on the original square, because _currentSquare is not replaced
		// until OnHighJumpComplete.
		yield return StartCoroutine( _currentSquare.CoStopAction( _squareIndex ) );
		StartCoroutine( CoFinishStop() );
	}

	public void MiniGameBackToPractice()
	{
		PracticeService practiceService = PracticeServiceGenerated.New();
		SquareAttrsBase squareAttrs = _squareData.GetTypedAttrs();
		// The swap happens without animation: the data is changed and saved, and the old object is
		// replaced by a fresh one built from the new _squareData. _flipSquare stays null, so
		// CoFinishStop skips the flip.
		if( squareAttrs.reverseSquare != null )
		{
			ChangeSquareData( squareAttrs.reverseSquare );
			
			practiceService.SaveResumeData( );
			
			DestroyObject( _currentSquare.gameObject );
			_currentSquare = CreateSquare( _squareData );
		}
		StartCoroutine( CoFinishStop() );
	}


	private IEnumerator CoCheckAndPlayFlagEffect()
	{
		// The flag effect plays only on the first stop at a flagged square; after any stop
		// _isStamped is true, whether or not the square has a flag.
		if( _isFlag && isStamped == false )
		{
			yield return StartCoroutine( practiceSquareController.CoPlayFlagGetEffect( _squareIndex ) );
		}
		_isStamped = true;
	}
	
	/// <summary>
	/// Steps in order: the flip if one is pending, the conquest animation when CheckFlagConquest
	/// returns true, a refresh of all square effects, then the stop callback.
	/// </summary>
	private IEnumerator CoFinishStop()
	{
		if( _flipSquare != null )
		{
			yield return StartCoroutine( CoFlipSquare()  );
		}

		if( practiceSquareController.CheckFlagConquest() )
		{
			yield return StartCoroutine(practiceController.CoPlayFlagConquestAnimation());
		}

		practiceSquareController.CheckEffectAllSquare();

		if( _onStopFinished != null )
			_onStopFinished();

	}

	private void SaveStopDataForResume()
	{
		// The square's stop data is saved before the resume data is written; the avatar is then
		// set to stay.
		_currentSquare.SaveDataStopAction();
		
		PracticeService practiceService = PracticeServiceGenerated.New();
		practiceService.SaveResumeData( );

		PrepareStop();
		practiceController.StayAvatar();
	}

	private void ChangeSquareData( SquareData reverseSquare )
	{
		_squareData = reverseSquare;
		
		PracticeService practiceService = PracticeServiceGenerated.New();
		PracticeState practiceState = practiceService.GetState();
		practiceState.ChangeSquareData( _squareIndex, _squareData );
	}

	public void OnLeave( )
	{
	}


	private IEnumerator CoCollapse()
	{
		// The three tweens are chained by waits equal to their durations, about 0.2 s in all (0.01
		// + 0.1 + 0.09); the step effect starts as the up tween begins.
		HOTween.To( tran , DOWN_SECOND,  new TweenParms().Prop( "localPosition", new Vector3( 0f, DOWN_HEIGHT,0f ) ).Ease( EaseType.Linear )  );
		yield return new WaitForSeconds(DOWN_SECOND);
		HOTween.To( tran , UP_SECOND,    new TweenParms().Prop( "localPosition", new Vector3( 0f, UP_HEIGHT,0f ) ).Ease( EaseType.EaseOutCubic )  );

		practiceSquareController.PlaySquareEffect( _squareIndex, _currentSquare.stepEffectType );
		yield return new WaitForSeconds(UP_SECOND);
		HOTween.To( tran , RESET_SECOND, new TweenParms().Prop( "localPosition", new Vector3( 0f, 0f,0f ) ).Ease( EaseType.EaseOutCubic ) );
		yield return new WaitForSeconds(RESET_SECOND);
	}

	private IEnumerator CoFlipSquare()
	{
		_animator.enabled = true;

		_isReadyComplete = false;
		_isUpComplete	 = false;
		_isChangeIcon	 = false;
		_isDownComplete  = false;
		_animator.SetTrigger(READY_ANIM_HASH_ID);


		// 0.24 * 1/16 is 0.015 s, after which the avatar's high jump starts alongside the ready
		// animation.
		yield return new WaitForSeconds(0.24f * 1/16f);
		StartCoroutine(practiceController.avatar.CoFlipHighJump());

		while( _isReadyComplete == false )
		{
			yield return new WaitForEndOfFrame();
		}
		_animator.SetTrigger(UP_ANIM_HASH_ID);
		// The square objects are swapped only after both the up stage and the icon change are
		// reported, and before the down trigger, so the reverse square shows during the down
		// stage.
		while( _isUpComplete == false )
		{
			yield return new WaitForEndOfFrame();
		}
		while( _isChangeIcon == false )
		{
			yield return new WaitForEndOfFrame();
		}

		_currentSquare.gameObject.SetActive(false);
		_flipSquare.gameObject.SetActive(true);

		_animator.SetTrigger( DOWN_ANIM_HASH_ID );
		while( _isDownComplete == false )
		{
			yield return new WaitForEndOfFrame();
		}
		// The animator is switched off after the down stage, then a 0.3 s pause comes before the
		// references are swapped and the avatar is set to stay.
		_animator.enabled = false;

		yield return new WaitForSeconds(0.3f);

		OnHighJumpComplete();

		practiceController.StayAvatar();
	}

	private void OnHighJumpComplete()
	{
		// Destroys the hidden original and promotes the reverse square; clearing _flipSquare keeps
		// a later CoFinishStop from flipping again.
		DestroyObject( _currentSquare.gameObject );
		_currentSquare = _flipSquare;
		_flipSquare = null;
	}

	/// <summary>
	/// Each of these four methods sets one flag that a wait loop in CoFlipSquare polls; if one is
	/// never called, that coroutine waits forever.
	/// </summary>
	public void OnReadyComplete()
	{
		_isReadyComplete = true;
	}

	public void OnUpComplete()
	{
		_isUpComplete = true;
	}

	public void OnChangeIcon()
	{
		_isChangeIcon = true;
	}

	public void OnDownComplete()
	{
		_isDownComplete = true;
	}

	/// <summary>
	/// Reparents the cursor under this square and returns the depth it should use; square depth 2
	/// gives 28.
	/// </summary>
	public int SetParentTargetCursor( GameObject targetCursor )
	{
		ObjectUtil.SetParentGameObject( targetCursor, _targetCursorParent );

		return GetTargetDepth( _iconDepth );
	}
	
	public void AddSquareEffect( GameObject effectPrefab )
	{
		ObjectUtil.CloneGameObject( effectPrefab , _effectBase );
	}
	
	public void DeleteAllSquareEffects()
	{
		// Destroy takes effect at the end of the frame, so the children are still in place while
		// this loop iterates.
		foreach(Transform childTran in _effectBase.transform)
		{
			Destroy(childTran.gameObject);
		}
	}

	public void CleanUp()
	{
		DeleteAllSquareEffects();
	}

	public void ChangeMiniGame()
	{
		// Only a MiniGameSquare switches; for any other runtime square this does nothing.
		if( _currentSquare is MiniGameSquare )
		{
			MiniGameSquare miniGameSquare = _currentSquare as MiniGameSquare;
			miniGameSquare.ChangeMiniGame();
		}
	}

}
