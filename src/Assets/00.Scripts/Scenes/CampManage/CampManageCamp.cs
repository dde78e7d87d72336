/*
 * Camp tab that slides to x = 0 over 0.2 s whenever it is enabled, then refreshes its six facility
 * items and the top bar. On disable it jumps straight back to x = 1500, so the next enable slides
 * in again.
 */
using UnityEngine;
using DG.Tweening;
public class CampManageCamp : MonoBehaviour
{
    public CtrCampTopbar topBar;
    public PanelBaseCamp_WaterInven itemWaterInven;
    public PanelBaseCamp_FoodInven itemFoodInven;
    public PanelBaseCamp_Wall itemWall;
    public PanelBaseCamp_Fence itemFence;
    public PanelBaseCamp_Well itemWell;
    public PanelBaseCamp_Farm itemFarm;

    private void OnEnable()
    {
        transform.DOLocalMoveX(0, 0.2f).SetEase(Ease.InOutCubic);
        SetData();
    }
    private void OnDisable()
    {
        transform.DOLocalMoveX(1500, 0);
    }

    public void SetData()
    {
        itemWaterInven.SetData();
        itemFoodInven.SetData();
        itemWall.SetData();
        itemFence.SetData();
        itemWell.SetData();
        itemFarm.SetData();

        UpdateResourceInfo();
    }
    public void UpdateResourceInfo()
    {
        topBar.UpdateCampInfo();
    }
}
