/*
 * Drives a base-camp screen: each time it is enabled it refreshes the resource readouts and every
 * upgrade row, then slides the top bar and side panels into view and hides the lobby canvas when
 * the slide ends. Closing or opening the store snaps everything back off-screen before
 * deactivating, so the next enable starts from the same offset. The in and out moves are relative
 * (100 on Y, 1500 on X), so both methods must keep equal and opposite values or the panels drift.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PanelBaseCamp : MonoBehaviour
{
	public PanelBaseCamp_ResourceInfo resourceInfo;
	public PanelResourceInfo resourceInfoMain;

    public PanelBaseCamp_WaterInven itemWaterInven;
    public PanelBaseCamp_FoodInven itemFoodInven;
    public PanelBaseCamp_Wall itemWall;
	public PanelBaseCamp_Fence itemFence;
	public PanelBaseCamp_Well itemWell;
    public PanelBaseCamp_Farm itemFarm;

    public GameObject topBar;
	public GameObject leftPanel;
	public GameObject rightPanel;

    public Image background;

    bool isAnimation = false;

    public GameObject canvasLobby;

    /// <summary>
    /// Awake runs before the first OnEnable, so the panels start pushed off-screen before the first
    /// slide-in.
    /// </summary>
    void Awake()
	{
        OutAnimation();
	}

	void OnEnable()
	{
        SetData();

        InAnimation(0.15f);
	}

	public void SetData()
	{
        Debug.Log("SetData");

		resourceInfo.SetData();
		resourceInfoMain.SetData();

        itemWaterInven.SetData();
        itemFoodInven.SetData();
		itemWall.SetData();
		itemFence.SetData();
        itemWell.SetData();

        itemFarm.SetData();
	}

	public void UpdateResourceInfo()
	{
		SetData();
	}

	public void ClosePanel()
	{
        if (isAnimation == true)
            return;

        Singleton<SoundManager>.Instance.PlayEffect("common_btn_close");

		LobbyController.instance.ClosePanelUpdateData();

        OutAnimation();

        gameObject.SetActive(false);
	}

	public void ClickStore()
	{
		LobbyController.instance.OpenStore(2, false);
		LobbyController.instance.ClosePanelUpdateData();

        OutAnimation();

        gameObject.SetActive(false);
	}

    void InAnimation(float time = 0.15f)
    {
        background.DOFade(1f, 0.25f).SetEase(Ease.OutCubic);
        topBar.transform.DOLocalMoveY(-100, time).SetRelative().SetEase(Ease.InOutCubic);
        leftPanel.transform.DOLocalMoveX(-1500, time).SetRelative().SetEase(Ease.InOutCubic);
        rightPanel.transform.DOLocalMoveX(-1500, time).SetRelative().SetDelay(0.05f).SetEase(Ease.InOutCubic)
        .OnComplete(() =>
        {
            // Fires when the right panel finishes, after its 0.05 s delay; with the default 0.15 s
            // that is 0.2 s in, before the 0.25 s background fade ends.
            canvasLobby.SetActive(false);
        });
    }

    void OutAnimation()
	{
        // DOKill before each zero-duration move stops an unfinished tween from fighting the snap.
        background.DOKill();

        background.DOFade(0f, 0f);

        topBar.transform.DOKill();
        topBar.transform.DOLocalMoveY(100, 0f).SetRelative();

        leftPanel.transform.DOKill();
        leftPanel.transform.DOLocalMoveX(1500, 0f).SetRelative();

        rightPanel.transform.DOKill();
        rightPanel.transform.DOLocalMoveX(1500, 0f).SetRelative();
    }
}
