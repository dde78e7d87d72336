/*
 * Shows one dispatch slot by switching among its mode objects and background sprite according to
 * the slot's DispatchItemState. Button handlers forward to the CtrDispatch controller. The ready
 * handler passes the slot's info. The cancel handler passes the panel itself. SetData runs on
 * enable and after a new entry is created, persisting through MgrData.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;
using DoozyUI;
using I2.Loc;
using SmartLocalization;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PanelDispatch_Item : MonoBehaviour
{
    public CtrDispatch ctrDisPatch;

    public DispatchItemInfo info;
    public GameObject[] objMode;

    public Image imgBG;
    public Sprite[] spriteBGs;

    void OnEnable()
    {
        SetData();
    }

    public void SetData()
    {
        // Hide every mode first so only the current state's object stays visible; a state that
        // matches no branch leaves all hidden and the background unchanged.
        for (int i = 0; i < objMode.Length; i++)
        {
            objMode[i].SetActive(false);
        }

        if (info.state == DispatchItemState.wait)
        {
            objMode[0].SetActive(true);
            imgBG.sprite = spriteBGs[0];
        }
        else if (info.state == DispatchItemState.ready)
        {
            objMode[1].SetActive(true);
            imgBG.sprite = spriteBGs[1];
        }
        else if (info.state == DispatchItemState.active )
        {
            // Active and both finish states share the third mode object and the first background.
            objMode[2].SetActive(true);
            imgBG.sprite = spriteBGs[0];
        }
        else if (info.state == DispatchItemState.finish || info.state == DispatchItemState.finishByBullet)
        {
            objMode[2].SetActive(true);
            imgBG.sprite = spriteBGs[0];
        }
        else if (info.state == DispatchItemState.disable)
        {
            // A disabled slot deactivates its own GameObject; the sprite is still reset.
            gameObject.SetActive(false);
            imgBG.sprite = spriteBGs[0];
        }
    }

    public void CreateDispacthMap()
    {
        // Creates and saves a new dispatch entry, then redraws this slot from its info field.
        Singleton<MgrData>.Instance.CreateDispatchItem();
        Singleton<MgrData>.Instance.SaveData_Dispatch();
        SetData();
    }

    public void ClickDispatchReady()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");
        ctrDisPatch.SetReady(info);
    }

    public void DispatchCanel()
    {
        ctrDisPatch.ClickDispatchCancelOpen(this);
    }

}
