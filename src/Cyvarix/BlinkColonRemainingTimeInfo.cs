/*
 * Shows a remaining time as two labels around a colon whose alpha toggles every half second.
 * DisplayTime splits the base-formatted string at its colon, fills both side labels and starts the
 * blink coroutine only if none is running. Format stops the coroutine and clears the handle, so
 * the next DisplayTime starts a fresh one. Minutes are rounded up before formatting.
 */
using UnityEngine;
using System;
using System.Collections;

namespace Cyvarix
{
	public class BlinkColonRemainingTimeInfo : RemainingTimeInfoBase
	{
		[SerializeField]
		private UILabel _beforeColon;
		[SerializeField]
		private UILabel _colon;
		[SerializeField]
		private UILabel _afterColon;
		[SerializeField]
		protected UISprite _clockIconSprite;

		private Coroutine _blinkCoroutine;

		IEnumerator CoBlinkColon()
		{
			while(true)
			{
				if (false == gameObject.activeInHierarchy)
				{
					continue;
				}

				if (false == isDestroiedObject)
				{
					Color currentColor = _colon.color;
					currentColor.a = 0f;
					_colon.color = currentColor;
				}
				yield return new WaitForSeconds(0.5f);

				if (false == isDestroiedObject)
				{
					Color currentColor = _colon.color;
					currentColor.a = 1f;
					_colon.color = currentColor;
				}
				yield return new WaitForSeconds(0.5f);
			}
		}

		#region implemented abstract members of RemainingTimeInfoBase

		protected override void DisplayTime (string remainingTimeString)
		{
			// The split happens at the first colon only when the string has exactly one, so "2
			// Days 03:15" gives "2 Days 03" and "15".
			string[] displayTimes = remainingTimeString.Split (':');
			_beforeColon.text = displayTimes [0];
			_colon.text = ":";
			_afterColon.text = displayTimes [1];
			if (null == _blinkCoroutine) {
				_blinkCoroutine = StartCoroutine (CoBlinkColon ());
			}
		}

		protected override string GenerateRemainingTimeString (TimeSpan remainingTime)
		{
			// Adding 59 seconds rounds a partial minute up: 00:10:01 becomes 00:11:00 and shows
			// "00:11", while an exact 00:10:00 stays at "00:10".
			remainingTime += new TimeSpan (0, 0, 59);
			return base.GenerateRemainingTimeString (remainingTime);
		}

		protected override void SetColor (Color color)
		{
			_beforeColon.color = color;
			// The colon takes the alpha of the given color here, until the blink loop next sets it
			// to 0 or 1.
			_colon.color = color;
			_afterColon.color = color;
			_clockIconSprite.color = color;
		}

		#endregion

		#region implemented abstract members of BaseScript

		public override void Format ()
		{
			base.Format ();

			if (null != _blinkCoroutine) {
				StopCoroutine(_blinkCoroutine);
				_blinkCoroutine = null;
			}
		}

		#endregion
	}
}
