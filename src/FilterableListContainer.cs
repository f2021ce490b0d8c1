/*
 * Keeps a list of items that can be hidden by a flag, and fades the whole list by tweening the
 * alpha of the UIPanel on the same GameObject. It also shows the empty placeholder when no item is
 * visible. Init must run before any fade, because it caches the panel. Fades and StartSlide share
 * one tween field, and each completes an unfinished tween first, so a half-done fade jumps to its
 * end alpha.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween;

/// <summary>
/// リスト一覧用
/// </summary>
public class FilterableListContainer : ListContainer{
	/// <summary>
	/// リストのパネル
	/// </summary>
	private UIPanel _panel;
	/// <summary>
	/// フェードのアニメーション
	/// </summary>
	private Holoville.HOTween.Tweener _tweener;

	/// <summary>
	/// 初期化
	/// </summary>
	public override void Init() {
		_panel = gameObject.GetComponent<UIPanel>();
		base.Init();
	}

	/// <summary>
	/// アイテム追加
	/// </summary>
	public void Add<T>( FilterableListItemParam listItemParam ) where T : FilterableListItem {
		// ListItem作成
		FilterableListItem listItem = CreateListItem<T>( true );
		
		listItem.SetUp( listItemParam );
	}

	/// <summary>
	/// リストのフェードアウト
	/// </summary>
	public Coroutine FadeOutItems( float duration = 0.1f ) {
		if( duration > 0f ) {
			// A zero or negative duration sets alpha directly and returns null instead of a
			// coroutine.
			return StartCoroutine( CoFadeItems( 0, duration ) );
		} else {
			if( _panel != null ) {
				_panel.alpha = 0;
			}
			return null;
		}
	}
	
	/// <summary>
	/// リストのフェードイン
	/// </summary>
	public Coroutine FadeInItems( float duration = 0.1f ) {
		if( duration > 0f ) {
			// Updateの更新順によって元に戻ってしまう分を
			// すぐに0にしておいて
			if( _panel != null ) {
				_panel.alpha = 0;
			}
			return StartCoroutine( CoFadeItems( 1, duration ) );
		} else {
			if( _panel != null ) {
				_panel.alpha = 1;
			}
			return null;
		}
	}
	/// <summary>
	/// リストのフェード
	/// </summary>
	public IEnumerator CoFadeItems( float target, float duration ) {
		// 既に処理がある場合は、規定値にしておく
		if( _tweener != null && !_tweener.isComplete ) {
			_tweener.Complete();
		}
		// Tweener作成
		if( _panel != null ) {
			_tweener = HOTween.To( _panel, duration, new TweenParms()
				.Prop( "alpha", target )
				.Ease( EaseType.Linear ) );
		}
		// 処理終了まで待つ
		if( _tweener != null ) {
			// Yields once per frame until the tween completes, so callers can yield on the
			// returned Coroutine; with no panel and no tween it ends at once.
			while( !_tweener.isComplete ) {
				yield return 0;
			}
		}
		// 処理終了
		yield break;
	}
	
	/// <summary>
	/// リストが空の場合、空の表示を実行
	/// Filterされた要素もいない場合は空にする
	/// </summary>
	protected override void UpdateNoItemActive() {
		if( noItemRoot != null ) {
			// Activeである数
			int activeCount = 0;
			foreach( ListItemBase i in listItems ) {
				FilterableListItem item = i as FilterableListItem;
				// Items that are not FilterableListItem or have no parameters count as hidden; for
				// example, three items with two hidden give a count of one and keep the
				// placeholder off.
				if( item != null &&	item.filterableParam != null && !item.filterableParam.hideFlag ) {
					activeCount++;
				}
			}
			// 該当ItemがいなければnoItem表示
			noItemRoot.SetActive( activeCount <= 0 );
		}
	}

	/// <summary>
	/// スロット処理
	/// </summary>
	public override Coroutine StartSlide( int maxItemSlide = 10 ) {
		// 既に処理がある場合は、規定値にしておく
		if( _tweener != null && !_tweener.isComplete ) {
			// Finishes a pending fade so the slide starts from its final alpha.
			_tweener.Complete();
		}
		return base.StartSlide( maxItemSlide );
	}

}
