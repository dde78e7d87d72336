/*
 * Draws an on/off toggle: each call swaps the knob and background sprites at once and slides the
 * knob to x 24.8 (on) or -24.8 (off) over the given time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using I2.Loc;
using TMPro;
using DG.Tweening;

public class PanelSettingSwitch : MonoBehaviour 
{
    public Image buttonStwitch;
    public Image background;

    public Sprite spriteBgOn;
    public Sprite spriteBgOff;

    public Sprite spriteStwitchOn;
    public Sprite spriteStwitchOff;

    public void StwitchOn(float time = 0.1f)
    {
        buttonStwitch.sprite = spriteStwitchOn;
        background.sprite = spriteBgOn;

        // Killing the previous slide first keeps rapid toggles from fighting; a time of 0 snaps
        // the knob into place.
        buttonStwitch.DOKill();
        buttonStwitch.transform.DOLocalMoveX(24.8f, time).SetEase(Ease.InOutQuad);
    }

    public void StwitchOff(float time = 0.1f)
    {
        buttonStwitch.sprite = spriteStwitchOff;
        background.sprite = spriteBgOff;

        buttonStwitch.DOKill();
        buttonStwitch.transform.DOLocalMoveX(-24.8f, time).SetEase(Ease.InOutQuad);
    }
}
