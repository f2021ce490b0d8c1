/*
 * Drives a tab entry from a toggle and shows one of two labels for its on or off state. Start
 * writes labelText into both labels, shows the one matching startsOn, and subscribes OnChange to
 * the checkbox. When the item turns on, OnChange makes it the tab's current item and swaps labels
 * after _invokeTime seconds. When it turns off, the swap happens at once. OnChange then reports
 * the new value to onStateChange and sends functionName to eventReceiver. Outside play mode,
 * Update reruns Start every frame.
 */
using UnityEngine;
using System;


[ExecuteInEditMode]
public class TabItem : MonoBehaviour
{
	public UIToggle checkbox;
	public UILabel labelOn;
	public UILabel labelOff;
	public string labelText = string.Empty;
	public RelativeScaleToTable sizeBase;
	public bool startsOn = false;
	public GameObject eventReceiver;
	public string functionName;
	public Action<bool> onStateChange;
	[HideInInspector]public Tab tab;
	public float _invokeTime = 0.3f;
	
	public void Start ()
	{
		if (labelOn != null) 
		{
			labelOn.gameObject.SetActive(startsOn);
			if (!string.IsNullOrEmpty(labelText)) {
				labelOn.text = labelText;
			}
		}
		if (labelOff != null) 
		{
			labelOff.gameObject.SetActive(!startsOn);
			if (!string.IsNullOrEmpty(labelText)) {
				labelOff.text = labelText;
			}
		}
		if (checkbox != null)
		{
			checkbox.value = startsOn;
			EventDelegate.Add (checkbox.onChange, OnChange);
		}
	}

	public void Select(){
		checkbox.value = true;
	}
	
	void OnChange()
	{
		if (tab != null && checkbox.value) {
			tab.currentItem = this;
		}
		
		if (checkbox.value) {
			Invoke("ChangeLabel", _invokeTime);
		} else {
			ChangeLabel();
		}
		
		if (onStateChange != null) {
			onStateChange(checkbox.value);
		}
		
		if(eventReceiver != null && !string.IsNullOrEmpty(functionName))
			eventReceiver.SendMessage(functionName, checkbox.value, SendMessageOptions.DontRequireReceiver);
	}
	
	/// <summary>
	/// Both labelOn and labelOff must be assigned here, unlike in Start, which skips a missing
	/// label.
	/// </summary>
	private void ChangeLabel(){
		labelOn.gameObject.SetActive(checkbox.value);
		labelOff.gameObject.SetActive(!checkbox.value);
	}
	
	public void Update() {
		if(!Application.isPlaying) { //パラメータが複製された後(TabItemを複製した後)、値が同期されないので同期されるように。
			Start();
		}
	}

	public void ChangeLabelText(string newLabel){
		labelText = newLabel;
		labelOn.text = labelText;
		labelOff.text = labelText;
	}
}
