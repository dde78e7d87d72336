/*
 * Game over screen: Start picks the panel for the cause and fades the screen in. Running out of
 * water takes priority, then food, and anything else is treated as a shield loss. Panels are
 * indexed 0 for food, 1 for water and 2 for shield.
 */
using DG.Tweening;
using I2.Loc;
using UnityEngine;

public class PanelLobbyGameOver : MonoBehaviour
{
    public CanvasGroup backDim;
    public CanvasGroup titleObject;
    public CanvasGroup redDim;

    public CanvasGroup bottomGroup;
    public GameObject buttonLeft;
    public GameObject buttonRight;

    public GameObject[] panels;

    public TMPro.TextMeshProUGUI textCountParts;

    void Awake()
    {
        // Zero-duration tweens hide the dim and the bottom buttons at once so Start can fade them
        // in.
        backDim.DOFade(0f, 0);
        bottomGroup.DOFade(0f, 0);
    }

    void Start()
    {
        if (Singleton<World>.Instance.countWater <= 0)
            GameOverWater();
        else if (Singleton<World>.Instance.countFood <= 0)
            GameOverFood();
        else
            GameOverShield();

        // The dim fades in over 2 seconds, then the red overlay pulses to 0.5 and back forever (-1
        // loops, yoyo). The title follows after 0.5 seconds and the bottom group after 1 second.
        backDim.DOFade(1f, 2f).SetEase(Ease.OutQuad).OnComplete(() =>
        {
            redDim.DOFade(0.5f, 1f).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo);
        });

        titleObject.DOFade(1f, 1.5f).SetEase(Ease.OutQuad).SetDelay(0.5f);
        bottomGroup.DOFade(1f, 1.5f).SetEase(Ease.OutQuad).SetDelay(1f);
    }

    public void GameOverFood()
    {
        panels[0].SetActive(true);
        panels[1].SetActive(false);
        panels[2].SetActive(false);
    }
    public void GameOverWater()
    {
        panels[0].SetActive(false);
        panels[1].SetActive(true);
        panels[2].SetActive(false);
    }
    public void GameOverShield()
    {
        panels[0].SetActive(false);
        panels[1].SetActive(false);
        panels[2].SetActive(true);

        // A shield loss hides the right button.
        buttonRight.SetActive(false);
    }
}
