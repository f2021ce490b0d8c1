/*
 * Cycles the object's local scale through four mirror states in order: none, x, x and y, then y
 * only. It advances one step each time the accumulated frame time passes _duration. _interval
 * builds up frame time and goes back to zero on each step, and _count stays in 0..3 through the
 * modulo.
 */
using UnityEngine;

/// <summary>
/// 左右上下の4パターンで反射するオブジェクト
/// サイズは変更されず、角度を反転させる
/// </summary>
public class ReflectObject : MonoBehaviour
{
    [SerializeField]
    private float _duration = 0.05f;
    private int _count;
    private float _interval;

    void Update ()
    {
        if (_interval > _duration)
        {
            switch (_count)
            {
                case 0:
                    transform.localScale = new Vector3(1, 1, 1);
                    break;
                case 1:
                    transform.localScale = new Vector3(-1, 1, 1);
                    break;
                case 2:
                    transform.localScale = new Vector3(-1, -1, 1);
                    break;
                case 3:
                    transform.localScale = new Vector3(1, -1, 1);
                    break;
            }

            _count++;
            _count = _count % 4;

            // Resetting to zero drops any overshoot, and the switching frame adds no delta, so
            // each step lasts a little over _duration.
            _interval = 0f;
        }
        else
        {
            _interval += Time.deltaTime;
        }
    }
}
