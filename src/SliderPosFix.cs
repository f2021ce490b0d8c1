using UnityEngine;

public class SliderPosFix : MonoBehaviour
{
    [SerializeField]
    UISlider _slider = null;

    [SerializeField]
    public float deltaX = 0;
    [SerializeField]
    public float startFixFrom = 0;

    private Transform fgTrans;
    private Vector3 originPosition;

    private void Awake()
    {
        fgTrans = _slider.foregroundWidget.transform;
        originPosition = fgTrans.localPosition;
    }

    private void LateUpdate()
    {
        if(startFixFrom > 0 && _slider.value <= startFixFrom)
        {
            // Offset grows linearly from zero at startFixFrom to deltaX at value 0; e.g. deltaX
            // 10, startFixFrom 0.2, value 0.1 gives 5. A startFixFrom of 0 applies no offset.
            float deltaXThisTime = deltaX * (startFixFrom - _slider.value) / startFixFrom;

            fgTrans.localPosition = originPosition - new Vector3(deltaXThisTime, 0);
            return;
        }

        // Above the threshold the foreground returns to the position captured in Awake.
        fgTrans.localPosition = originPosition;
    }
}
