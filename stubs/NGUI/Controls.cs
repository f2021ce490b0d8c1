// Stand-in for the NGUI user interface library's controls and containers (UIRoot, UITable,
// UIScrollView, UIDragScrollView, UISlider, UIToggle, EventDelegate, UICamera): they hold values
// and lay out nothing.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public int minimumHeight = 320;
	public int maximumHeight = 1536;
}

public class UITable : MonoBehaviour
{
	/// <summary>Would place the children in a grid; nothing is laid out here.</summary>
	public void Reposition()
	{
	}
}

public class UIScrollView : MonoBehaviour
{
}

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;
}

public class UISlider : MonoBehaviour
{
	[SerializeField] float mValue = 1f;

	public UIWidget foregroundWidget;

	public float value
	{
		get { return mValue; }
		set { mValue = System.Math.Clamp(value, 0f, 1f); }
	}
}

public class EventDelegate
{
	public delegate void Callback();

	readonly Callback _callback;

	public EventDelegate(Callback callback)
	{
		_callback = callback;
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		EventDelegate d = new EventDelegate(callback);
		list.Add(d);
		return d;
	}

	internal static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate d in list.ToArray())
		{
			if (d._callback != null) d._callback();
		}
	}
}

public class UIToggle : MonoBehaviour
{
	[SerializeField] bool mValue;

	public List<EventDelegate> onChange = new List<EventDelegate>();

	/// <summary>Setting a new value tells onChange.</summary>
	public bool value
	{
		get { return mValue; }
		set
		{
			if (mValue == value) return;
			mValue = value;
			EventDelegate.Execute(onChange);
		}
	}
}

public class UICamera : MonoBehaviour
{
	public class MouseOrTouch
	{
		public Vector2 pos;
		public Camera pressedCam;
	}

	public static MouseOrTouch currentTouch;
}
