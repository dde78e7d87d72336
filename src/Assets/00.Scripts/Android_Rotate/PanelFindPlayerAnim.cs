/*
 * Slides the title, player panel and button in from the left on start and out to the right on
 * exit. Each element lags the previous one by 0.05 s, so they arrive one after another. Awake
 * moves all three to x = -1280 at once, so Start's tweens always begin off-screen.
 */
using UnityEngine;
using DG.Tweening;

public class PanelFindPlayerAnim : MonoBehaviour
{
    public GameObject title;
    public GameObject playerPanel;
	public GameObject button;
	
	void Awake()
    {
        title.transform.DOLocalMoveX(-1280, 0);
        playerPanel.transform.DOLocalMoveX(-1280, 0);
        button.transform.DOLocalMoveX(-1280, 0);
    }
    void Start()
    {
        title.transform.DOLocalMoveX(0, 0.15f).SetEase(Ease.OutCubic);
        playerPanel.transform.DOLocalMoveX(0, 0.15f).SetDelay(0.05f).SetEase(Ease.OutCubic);
        button.transform.DOLocalMoveX(0, 0.15f).SetDelay(0.1f).SetEase(Ease.OutCubic);

    }

    public void OutAnim()
    {
        title.transform.DOLocalMoveX(1280, 0.15f).SetEase(Ease.OutCubic);
        playerPanel.transform.DOLocalMoveX(1280, 0.15f).SetDelay(0.05f).SetEase(Ease.OutCubic);
        Singleton<World>.Instance.LoadScene("Lobby Main");
        button.transform.DOLocalMoveX(1280, 0.15f).SetDelay(0.1f).SetEase(Ease.OutCubic);
    }
}
