/*
 * A list item component that, on Init, finds its ancestor ListContainerBase and fills in a missing
 * UIDragScrollView target. When the item is pressed, it tells the container that a drag is about
 * to start.
 */
using UnityEngine;

public class ListItemEventReceiver : Beltelio.Scene.BaseScript
{
	ListContainerBase _container;

	public ListItemEventReceiver()
	{
	}
	
	public override void Init ()
	{
		base.Init();
		// 親からListContainerBaseを探す
		if (_container == null) {
			_container = NGUITools.FindInParents<ListContainerBase>(gameObject);
		}
		
		// UIDragScrollView/UIScrollViewの設定がなかった場合見つける
		FixScrollView();
	}
	
	// UIDragScrollView/UIScrollViewの設定がなかった場合見つける
	void FixScrollView()
	{
		UIDragScrollView dragScroll = GetComponent<UIDragScrollView>();
		if (dragScroll != null && dragScroll.scrollView == null) {
			dragScroll.scrollView = NGUITools.FindInParents<UIScrollView>(transform);
		}
	}
	
	// ドラッグ開始イベント受信
	protected virtual void OnPress(bool isPressed)
	{
		// Until Init has run, _container stays null, so presses are ignored.
		if (isPressed && _container != null) {
			// 登録しているUIScrollViewのドラッグ開始を呼び出し、複数スクロールを連動させる
			_container.DragWillStart();
		}
	}
}
