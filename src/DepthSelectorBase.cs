/*
 * Numbers the direct children of a GameObject by their list order and writes that number into each
 * child's name as a [DEPTH:nn] prefix. Setup and Refresh first merge the tracked children list
 * with the current hierarchy, adding a DepthSelectorChild to any direct child that lacks one, so
 * the same structure repeats down the tree. Refresh and Replace renumber from list position and
 * then call the callback stored by Setup.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class DepthSelectorBase : MonoBehaviour {

	public int depth;

	Action replaced;

	public int uDepth
	{
		get
		{
			// -10000 marks an unset value. It is then replaced by the highest child uDepth, and
			// stays -10000 when no child reports more.
			if(_uDepth == BIG_MINUS)
			{
				foreach(DepthSelectorChild child in children)
				{
					if(child.uDepth > _uDepth)
					{
						_uDepth = child.uDepth;
					}
				}
			}

			return _uDepth;
		}
	}
	int _uDepth = BIG_MINUS;
	const int BIG_MINUS = -10000;

	[HideInInspector]
	public bool isBlank = false;

	[HideInInspector]
	public List<DepthSelectorChild> children = new List<DepthSelectorChild>();

	public virtual void Setup(Action rep = null)
	{
		if (rep != null)
		{
			// A null argument keeps the callback from an earlier Setup.
			replaced = rep;
		}
		
		var	widget = GetComponent<UIWidget>();
		if (widget != null)
		{
			_uDepth = widget.depth;
		}

		// Setup keeps the children already tracked, in their current order, and appends the ones
		// NewObjects finds that the previous list does not name yet.
		MergeChildren();

		for(int i = 0 ; i < children.Count ; i++)
		{
			children[i].Setup(rep);
		}
	}

	public virtual void Refresh()
	{
		MergeChildren();

		// children.Countが深度になるように修正する
		for(int i = 0 ; i < children.Count ; i++)
		{
			// Passing the stored callback down means each descendant's Refresh calls it too: a
			// parent with two childless children runs it three times.
			children[i].Setup(replaced);
			children[i].depth = i;
			children[i].Refresh();

			children[i].SetName();
		}

		if(replaced == null)
		{
			Debug.Log(name);
		}
		
		if (replaced != null)
		{
			replaced();
		}
	}

	void MergeChildren()
	{
		// 新しくobjectが追加されている可能性があるので、先に新規のものを取得する。順序が重要。
		List<DepthSelectorChild> newObjects = NewObjects();

		// Childrenのうち、削除済みのObjectを消す
		List<DepthSelectorChild> newChildren = SortObjects();
		children = newChildren;

		// 新規のものを末尾に追加する
		for(int i = 0 ; i < newObjects.Count ; i++)
		{
			children.Add(newObjects[i]);
		}
	}

	// 新しく追加されたオブジェクトに即座にスクリプトをつける処理を行うために、Refreshは自動呼び出し呼出ししたくない。
	// 頻度が少ないが、_childrenと1対1で関連付けているので、新規objectを探すのは複雑になる。それならいっそ改めて設定し直す方がやりやすい。
	List<DepthSelectorChild> NewObjects()
	{
		List<DepthSelectorChild> newObjects = new List<DepthSelectorChild>();

		foreach(Transform child in transform)
		{
			UIWidget widget = child.GetComponent<UIWidget>();
			if (widget != null)
			{
				if (widget.depth > _uDepth)
				{
					_uDepth = widget.depth;
				}
			}

			DepthSelectorChild dsc = child.GetComponent<DepthSelectorChild>();
			if(dsc == null)
			{
				dsc = child.gameObject.AddComponent<DepthSelectorChild>();
				
				// 新しく追加されたオブジェクトとして登録する
				newObjects.Add(dsc);
			}
			else
			{
				// 以前と変更がない場合、今回取得したobjectが以前取得したobjectと一致するならいい。
				// 今回取得したものが以前のものと一致しなければ、それは新しいobjectだから。
				bool isExist = false;
				// Compared by reference against children before MergeChildren replaces that list.
				// A component found there keeps its slot, and any other is appended as new.
				foreach(DepthSelectorChild preDsc in children)
				{
					if(preDsc == dsc)
					{
						isExist = true;
					}
				}

				if(!isExist)
				{
					newObjects.Add(dsc);
				}
			}
		}

		return newObjects;
	}

	List<DepthSelectorChild> SortObjects()
	{
		List<DepthSelectorChild> sortedObjects = new List<DepthSelectorChild>();

		for(int i = 0 ; i < children.Count ; i++)
		{
			// Unity's overloaded equality makes destroyed components compare equal to null, which
			// is how they drop out here.
			if(children[i] == null)
			{
				// 削除済みのオブジェクトを参照している場合は無視する
			}
			else
			{
				sortedObjects.Add(children[i]);
			}
		}

		return sortedObjects;
	}

	public void SetName()
	{
		string depthText = depth.ToString();
		// Pads one-digit depths: 3 becomes 03, while 12 stays 12.
		if(depth.ToString().Length == 1)
		{
			depthText = "0" + depth.ToString();
		}
		
		if(name.Contains("[DEPTH"))
		{
			// The pattern matches exactly two digits, so only a tag written as two digits is
			// replaced.
			name = Regex.Replace(name, @"\[DEPTH:([0-9]{2})] ", "[DEPTH:" + depthText + "] ");
			
		}
		else
		{
			name = "[DEPTH:" + depthText + "] " + name;
		}
	}

	// aとbを変更する
	public virtual void Replace(int a, int b)
	{
		if(b >= children.Count || b < 0)
		{
			return;
		}
		
		// Swapping [A,B,C] at 0 and 2 gives [C,B,A], which is then renumbered 0, 1, 2.
		DepthSelectorChild work = children[a];
		children[a] = children[b];
		children[b] = work;
		
		for(int i = 0 ; i < children.Count ; i++)
		{
			children[i].depth = i;
			children[i].SetName();
		}
		
		if (replaced != null)
		{	
			replaced();	
		}
	}

	public void Clear()
	{
		foreach(DepthSelectorChild child in children)
		{
			child.Clear();
		}

		name = Regex.Replace(name, @"\[DEPTH:([0-9]{2})] ", string.Empty);
		// Removes only this component; the children's Clear calls have already removed theirs.
		DestroyImmediate(this);
	}
}
