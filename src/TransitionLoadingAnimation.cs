/*
 * Animates two ground sprites by swapping their sprite names every frame, cycling through six
 * frames at 24 frames per second with the right sprite two frames ahead of the left.
 */
using UnityEngine;

public class TransitionLoadingAnimation : MonoBehaviour
{
    private const string _spriteNamePrefix = "transition_ground_";

    private const int _frameCount = 6;

    private const float _fps = 24;

    private const int _indexOffset = _frameCount / 3;

    [SerializeField]
    private UISprite _groundLeft;

    [SerializeField]
    private UISprite _groundRight;

    private float _seconds = 0.0f;

    private void Update()
    {
        _seconds = (_seconds + Time.deltaTime) % (_frameCount / _fps);

        // At 0.2 seconds into the 0.25-second cycle, index1 is 4 and index2 wraps to 0.
        int index1 = (int)(_seconds * _fps);
        int index2 = (index1 + _indexOffset) % _frameCount;
        _groundLeft.spriteName = _spriteNamePrefix + index1;
        _groundRight.spriteName = _spriteNamePrefix + index2;

    }
}
