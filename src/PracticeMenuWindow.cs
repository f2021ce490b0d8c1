/*
 * Shows a practice pause menu: Open stores the give-up and back callbacks in static fields before
 * adding the scene, each button records its choice and closes, and OnClose runs the matching
 * callback.
 */
using UnityEngine;

public class PracticeMenuWindow : WindowSceneRoot {

	enum ButtonIndex{
		Back,
		GiveUp,
	}
	ButtonIndex selectedButton;
	static System.Action _onGiveup;
	static System.Action _onBackPracitice;


	public static void Open(System.Action onGiveup, System.Action onBackPracitice){
		
		_onGiveup = onGiveup;
		_onBackPracitice = onBackPracitice;
		Beltelio.Singleton<SceneManager>.Instance.AddScene<PracticeMenuWindow>();
	}
	
	void OnGiveUpButtonClick(){
		selectedButton =ButtonIndex.GiveUp;
		Close();
	}
	
	void OnBackButtonClick(){
		selectedButton =ButtonIndex.Back;
		Close();
	}

	protected override void OnClose ()
	{
		switch (selectedButton) {
		case ButtonIndex.GiveUp:
			DoAction (_onGiveup);
			break;
		
		// Back, and the enum's default value Back when no button was pressed, runs the back
		// callback.
		default:
			DoAction (_onBackPracitice);
			break;
		}
		base.OnClose ();
	}



	void DoAction(System.Action action){
		if (action != null) {
			action ();
		}
	}
	
	public override void OnDestroy ()
	{
		_onGiveup = null;
		_onBackPracitice = null;
		base.OnDestroy ();
	}
	
	public override bool TryClose ()
	{
		// Any other close request counts as choosing Back.
		OnBackButtonClick ();
		return true;
	}
}
