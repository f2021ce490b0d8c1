/*
 * Plays the talking sequences of the position-wish screen on two speaking avatars. Each coroutine
 * starts the speech and animation, waits the seconds the avatar reports, returns the head coach to
 * idle, then runs the optional onComplete. The opened and selected actions use the head coach
 * alone. The decided action has the right avatar speak first, then the head coach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Beltelio;
using Beltelio.Scene;
using Beltelio.Util;
using Beltelio.Scene.Event;

using Cyvarix.UI.Scene;
using Cyvarix;
using Cyvarix.Models;
using Cyvarix.Common;
using Cyvarix.Network.Request;
using Cyvarix.Network;
using Cyvarix.Models.Enum;
using Cyvarix.Models.Data;
using Cyvarix.Animation;

public class PositionWishFooterController : TalkingAvatarsFooterControllerBase {
	
	public PositionWishFooterController() : base() {
		
	}
	
	private IEnumerator BasicAction( string headCoachSerif, Action onComplete = null )
	{
		float animTimeSec = _leftSpeakableAvatar.SpeakAndPlayAnimation( AnimTrigger.HeadCoachExplaining, headCoachSerif, false );
		
		// Waiting the returned duration keeps the idle animation from cutting off the explanation.
		yield return new WaitForSeconds ( animTimeSec );
		
		_leftSpeakableAvatar.PlayAnimation( AnimTrigger.HeadCoachIdol );
		
		if( onComplete != null ) {
			onComplete();
		}
		
	}
	
	// ポジション希望画面を開いたときのアクション
	public IEnumerator OpenedPositionWishAction( Action onComplete = null )
	{
		// yield return StartCoroutine makes this coroutine finish only after BasicAction,
		// including onComplete, has finished.
		yield return StartCoroutine( BasicAction( Localization.instance.Get("positon_wish_window_serif_first"), onComplete ) );
	}
	
	// ポジションを選んだときのアクション
	public IEnumerator SelectedPositionAction( string positionName, Action onComplete = null )
	{
		yield return StartCoroutine( BasicAction( string.Format( Localization.instance.Get( "positon_wish_window_serif_selected_format" ), positionName ), onComplete ) );
	}
	
	// ポジションを決定したときのアクション
	public IEnumerator DecidedPositionAction( Action onComplete = null )
	{
		float playerAnimTimeSec = _rightSpeakableAvatar.SpeakAndPlayAnimation( AnimTrigger.SelectiYes, Localization.instance.Get("positon_wish_window_serif_decided"), false );
		
		yield return new WaitForSeconds ( playerAnimTimeSec );
		
		// Both avatars say the same localized line, one after the other.
		float headCoachAnimTimeSec = _leftSpeakableAvatar.SpeakAndPlayAnimation( AnimTrigger.HeadCoachExplaining, Localization.instance.Get("positon_wish_window_serif_decided"), false );
		
		yield return new WaitForSeconds ( headCoachAnimTimeSec );
		
		_leftSpeakableAvatar.PlayAnimation( AnimTrigger.HeadCoachIdol );
		
		if( onComplete != null ) {
			onComplete();
		}
		
	}
}
