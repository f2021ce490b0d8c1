/*
 * Fades a loading overlay of two objects in and out and shows a progress percentage. Awake
 * deactivates both; Show reactivates them at zero alpha and fades them in over 0.3 seconds; Hide
 * fades them out and deactivates them once the loading object's fade finishes.
 */
using UnityEngine;
using Beltelio.Scene;
using Holoville.HOTween;

public class StartLodingAnimation : BaseScript
{

    [SerializeField]
    ColorObject _description;
    [SerializeField]
    ColorObject _loading;
    [SerializeField]
    UILabel _progressLabel;
    float _progress;



    public void Show()
    {
        _description.gameObject.SetActive(true);
        _loading.gameObject.SetActive(true);

        // Alpha is reset to 0 before fading so each Show starts fully transparent.
        _description.alpha = 0;
        _loading.alpha = 0;

        _description.ChangeAlpha(1, 0.3f, null);
        _loading.ChangeAlpha(1, 0.3f, null);

        if (_loading.GetComponent<Animation>() != null)
        {
            _loading.animation.Play();            
        }
            
    }

    public void Hide()
    {
        _description.ChangeAlpha(0, 0.3f, null);
        _loading.ChangeAlpha(0, 0.3f, () => {
            _description.gameObject.SetActive(false);
            _loading.gameObject.SetActive(false);
        }, EaseType.Linear);
    }

    public float progress {

        get{
            return _progress;
        }

        set {
            _progress = value;
            // Progress is a fraction, so 0.5 displays as "50.00/100%".
            _progressLabel.text = (_progress * 100).ToString("0.00") + "/100%";
        }
    }

    public override void Awake()
    {
        base.Awake();
        _description.gameObject.SetActive(false);
        _loading.gameObject.SetActive(false);
    }

}
