/*
 * Reveals text in a UILabel step by step and plays a sound effect as it grows. ChangeText tweens
 * the whole string over a duration. StartTyping appends one step every charSeconds, using steps
 * from GetTypingStrings. Both keep the full text in _textBuff. Complete jumps to that text, while
 * Kill stops without calling the callback.
 */
using UnityEngine;
using System.Collections;
using Beltelio;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;

/// <summary>
/// タイピングテキスト
/// </summary>
public class TypingText : MonoBehaviour
{
	[SerializeField]UILabel label;
	public delegate void ChangeTextDelegate();

	private static readonly Regex _schemeRegex = new Regex(@"\[[a-zA-Z0-9]{6}\]|\[\-\]");
	/// <summary>
	/// Splits between every pair of characters, so each character becomes its own step.
	/// </summary>
	private static readonly Regex _schemeRegexForChar = new Regex(@"(?<=.)(?=.)", RegexOptions.Singleline);

	public string text{
		get { return label.text; }
		set { label.text = value; }
	}

	public int width{
		get{ return label.width; }
	}
	
	public int height{
		get{ return label.height; }
	}
	
	private bool _isPlaying;
	public bool isPlaying
	{
		get{ return _isPlaying;}
	}

	ChangeTextDelegate _callback;
	string _textBuff = string.Empty;

	/// <summary>
	/// テキストを変更する
	/// </summary>
	/// <param name="text">変更先のテキスト。</param>
	public void ChangeText(string text, float duration, ChangeTextDelegate callback = null)
	{
		this.text = string.Empty;
		_callback = callback;
		string buff = string.Empty;
		_textBuff = text;
		_isPlaying = true;
		HOTween.To(this, duration, new TweenParms().
		           Prop("text", new PlugString(text))
		           .Ease(EaseType.Linear)
		           .OnComplete(ChangeTextComplete)
		           .OnUpdate(()=>{
			// The sound plays only on updates where the shown text actually changed.
			if(buff != this.text){
				Singleton<SoundManager>.Instance.PlaySE(SeId.Common_005);
			}
			buff = this.text;
		}));
	}

	public void StartTyping(string text, float charSeconds, ChangeTextDelegate callback = null)
	{
		this.text = string.Empty;
		_callback = callback;
		_textBuff = text;
		_isPlaying = true;
		StartCoroutine(CoStartTyping(text, charSeconds));
	}

	IEnumerator CoStartTyping(string text, float charSeconds)
	{
		foreach(var str in GetTypingStrings(text)){
            this.text += str;
            Singleton<SoundManager>.Instance.PlaySE(SeId.Common_005);
			yield return new WaitForSeconds(charSeconds);
		}
		yield return new WaitForEndOfFrame();
		ChangeTextComplete();
	}

	/// <summary>
	/// Attaches each bracketed code to the next visible character so that no code is ever split or
	/// shown alone. For "a[ff0000]bc[-]", the split gives "a", "bc" and "" with matches "[ff0000]"
	/// and "[-]", and the steps become "a", "[ff0000]b" and "c[-]". Empty text yields no steps.
	/// </summary>
	List<string> GetTypingStrings(string text){
		List<string> list = new List<string>();
		string[] array = _schemeRegex.Split(text);
		var matchCollection = _schemeRegex.Matches(text);
		int schemeCount = 0;

		string schemeBefore = string.Empty;
		foreach(var str in array){
			if(!string.IsNullOrEmpty(str)){
				string[] chars = _schemeRegexForChar.Split(str);
				schemeBefore += chars[0];
				list.Add(schemeBefore);
				for(int i = 1; i < chars.Length; i++){
					list.Add(chars[i]);
				}
				schemeBefore = string.Empty;
			}
			if(schemeCount < matchCollection.Count){
				schemeBefore += matchCollection[schemeCount];
				schemeCount++;
			}
		}

		// Codes after the last visible character join the final step, or form the only step when
		// there is no visible text.
		if(!string.IsNullOrEmpty(schemeBefore)){
			if(0 < list.Count){
				list[list.Count - 1] += schemeBefore;
			}else{
				list.Add(schemeBefore);
			}
		}

		return list;
	}

	void ChangeTextComplete()
	{
		_isPlaying = false;
		if(_callback != null)
		{
			_callback();
			_callback = null;
		}

	}

	public void Complete()
	{
		HOTween.Complete(this);
		// Captured before the flag is cleared, so the callback fires here only if a run was still
		// marked as playing.
		bool playing = _isPlaying;
		StopAllCoroutines();
		_isPlaying = false;
		text = _textBuff;
		_textBuff = string.Empty;
		if(playing){
			ChangeTextComplete();
		}
	}
	
	public void Kill()
	{
		// Leaves the partly revealed text in the label.
		HOTween.Kill(this);
		StopAllCoroutines();
		_isPlaying = false;
		_textBuff = string.Empty;
	}

	public Rect GetRect()
	{
		return new Rect(label.transform.localPosition.x, label.transform.localPosition.y,
		                label.width, label.height);
	}
	
	public void SetText(string text)
	{
		Kill();
		this.text = text;
	}
}
