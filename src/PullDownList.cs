/*
 * Shows a selectable list of strings. OnClick opens PullDownListWindow over items, and the chosen
 * index flows into Select. Select notifies onSelectionChange and the eventReceiver's functionName
 * only when the index actually changes, then updates label. Init falls back to defaultItems if
 * SetUp has not run. Because SetUp appends callbacks with +=, Format clears onSelectionChange
 * unless formatResetCallback is false.
 */
using Beltelio.Scene;
using Beltelio;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// プルダウンリスト
/// </summary>
public class PullDownList : BaseScript {
	public List<string> items{get;private set;}

	public List<string> defaultItems ;
	public int defaultIndex ;
	
	public int selectedIndex{ get; private set; }
	
	public UILabel label;
	
	public GameObject eventReceiver;
	public string functionName;
	public string closeFunctionName;
	
	public bool formatResetCallback=true;
	
	public System.Action<int> onSelectionChange;
	
	public bool isOpen{get;private set;}
	
	public int playSoundId = 5;

	public void OnClick(){
		
		this.isOpen=true;
		
		PullDownListWindow.Open(this.items,

			// window.onSelected
			(index)=>{
				this.isOpen=false;
				this.Select(index);
			},

			// window.onClose
			()=>{
				if(this.eventReceiver!=null&&!string.IsNullOrEmpty(this.closeFunctionName)){
					this.eventReceiver.SendMessage(this.closeFunctionName,SendMessageOptions.DontRequireReceiver);
				}
			}

		);
		Singleton<SoundManager>.Instance.PlaySE(this.playSoundId);
	}
	
	public override void Init (){
		
		this.isOpen=false;
		
		if(this.items==null){
			this.SetUp(this.defaultItems, this.defaultIndex, null);
		}
	}
	
	public override void Format ()
	{
		if(this.formatResetCallback){
			// コールバック重複登録を防ぐ為に削除しておく
			onSelectionChange = null;
		}
	}
	
	public void Select(int index){
		
		if(this.selectedIndex!=index){
			
			// ローカルコールバック
			if(this.onSelectionChange!=null){
				this.onSelectionChange(index);
			}
			
			// リスナーコール
			if(this.eventReceiver!=null&&!string.IsNullOrEmpty(this.functionName)){
				this.eventReceiver.SendMessage(this.functionName,index,SendMessageOptions.DontRequireReceiver);
			}
			
			// 確定
			this.selectedIndex=index;
		}
		
		// This runs even when the index is unchanged, so it also refreshes the label, and it needs
		// selectedIndex to be a valid position in items.
		this.label.text = this.items[this.selectedIndex];

	}

	public void SetUpDefault(List<string> items,int index = 0,System.Action<int> onSelectionChange=null){
		this.defaultItems = items;
		this.defaultIndex = index;
		this.SetUp(items, index, onSelectionChange);
	}

	public void SetUp(List<string> items,int index = 0,System.Action<int> onSelectionChange=null){
		this.items=items;
		
		// An out-of-range index, or a missing label, falls back to the last item without setting
		// the label text: three items with index 5 gives 2, and an empty list gives -1.
		if(items.Count>index&&this.label!=null){
			this.selectedIndex=index;
			this.label.text = items[index];
		}else{
			this.selectedIndex=items.Count-1;
		}
		
		if(onSelectionChange!=null){
			this.onSelectionChange+=onSelectionChange;
		}
	}
}
