/*
 * Resource tab: each enable slides it in from x = 1500 and refills both info columns and the top
 * bar's resource display.
 */
using UnityEngine;
using DG.Tweening;
public class CampManageResource : MonoBehaviour
{
    public CtrCampTopbar topBar;
    public CampMgr_Resource_Left infoLeft;
    public CampMgr_Resource_Right infoRight;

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
        infoLeft.SetData();
        infoRight.SetData();
        topBar.UpdateResourceInfo();
    }
}
