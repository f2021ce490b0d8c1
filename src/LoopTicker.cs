/*
 * Scrolls a label across a clipped panel like a news ticker. Play places the label just outside
 * one clip edge, and Update moves it at speed units per second. Once the label has fully crossed
 * the opposite edge, playback stops and Play is invoked again after loopEndWaitDuration seconds.
 * Awake records the label's first position and pivot so that ResetLabelPosition can restore them.
 * OnDisable cancels a restart that is still pending.
 */
using UnityEngine;
using Cyvarix;

public class LoopTicker : MonoBehaviour
{
    public enum Direction
    {
        Left,
        Right,
        Up,
        Down,
    }
    public Direction direction;
    public float speed;
    public float loopEndWaitDuration;
    [SerializeField] private UIPanel _panel;
    [SerializeField] private UILabel _label;
    [SerializeField] private bool _playOnEnable; 
    
    private bool _isPlay = false;
    private Transform _labelTransform;
    private Vector3 _originalPosition;
    private UIWidget.Pivot _originalPivot;
    
    #region unit
    void Awake ()
    {
        _labelTransform = _label.transform;
        _originalPosition = _labelTransform.localPosition;
        _originalPivot = _label.pivot;
    }

    public void Play (string message)
    {
        _label.text = message;
        Play();
    }

    public void Play ()
    {
        _label.gameObject.SetActive(true);
        // Each Play resets the position, so every pass starts again from the entry edge, including
        // the timed restarts that Update schedules.
        SetStartPosition();
        _isPlay = true;
    }

    public void Stop ()
    {
        _isPlay = false;
    }

    public void ResetLabelPosition ()
    {
        _label.pivot = _originalPivot;
        _labelTransform.localPosition = _originalPosition;
    }
    #endregion

    #region function
    void Update ()
    {
        if (_isPlay)
        {
            var direction = speed * GetMoveDirection() * Time.deltaTime;
            _labelTransform.localPosition += direction;
            
            if (IsOut())
            {
                _isPlay = false;
                _label.gameObject.SetActive(true);
                // Invoke finds the method by its name, so renaming Play breaks the loop; this
                // pending call is the one that OnDisable cancels.
                Invoke("Play", loopEndWaitDuration);
            }
        }
    }

    /// <summary>
    /// Sets the pivot to the side that faces the direction of travel and hands LocalX or LocalY the
    /// clip edge the label enters from. For Left, the left-pivoted label is given clipBounds.max.x,
    /// so the text begins at the right edge.
    /// </summary>
    void SetStartPosition ()
    {
        var clipBounds = _panel.GetClippingBounds();
        
        switch (direction)
        {
            case Direction.Left:
                _label.pivot = UIWidget.Pivot.Left;
                _label.transform.LocalX(clipBounds.max.x);
            break;
            case Direction.Right:
                _label.pivot = UIWidget.Pivot.Right;
                _label.transform.LocalX(clipBounds.min.x);
            break;
            case Direction.Up:
                _label.pivot = UIWidget.Pivot.Top;
                _label.transform.LocalY(clipBounds.min.y);
            break;
            case Direction.Down:
                _label.pivot = UIWidget.Pivot.Bottom;
                _label.transform.LocalY(clipBounds.max.y);
            break;
        }
    }
    #endregion
    
    #region private
    Vector3 GetMoveDirection ()
    {
        switch (direction)
        {
            case Direction.Left:
                return Vector3.left;
            case Direction.Right:
                return Vector3.right;
            case Direction.Up:
                return Vector3.up;
            case Direction.Down:
                return Vector3.down;
            default:
                return Vector3.zero;
        }
    }
    
    /// <summary>
    /// True once the whole label has passed the far edge. With clip bounds from -100 to 100 and a
    /// 50-wide label moving Left, the label starts at x 100 and counts as out when x + 50 &lt;=
    /// -100, that is at x -150. An unknown direction counts as out at once.
    /// </summary>
    bool IsOut ()
    {
        var clipBounds = _panel.GetClippingBounds();
        
        switch (direction)
        {
            case Direction.Left:
                return (_label.transform.localPosition.x + _label.width) <= clipBounds.min.x;
            case Direction.Right:
                return (clipBounds.max.x <= (_label.transform.localPosition.x - _label.width));
            case Direction.Up:
                return (clipBounds.max.y <= (_label.transform.localPosition.y - _label.height));
            case Direction.Down:
                return (_label.transform.localPosition.y + _label.height) <= clipBounds.min.y;
            default:
                return true;
        }
    }
    
    void OnEnable()
    {
        if (_playOnEnable) Play();
    }
    
    void OnDisable()
    {
        CancelInvoke("Play");
    }
    #endregion
}
