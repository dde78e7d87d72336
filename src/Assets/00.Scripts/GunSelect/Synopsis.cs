/*
 * Drives one page of an intro story: it fades its text, speeds up or slows its Animator and, when
 * it ends, hands off to the next page through SynopsisController. The last page instead tears the
 * sequence down. Much of this behaviour changes while the controller's shared isSkiping flag is
 * set.
 */
using UnityEngine;
using DG.Tweening;
using I2.Loc;

public class Synopsis : MonoBehaviour
{
    public SynopsisController _SynopsisController;
    [HideInInspector]
    public Animator anim;
    public TMPro.TextMeshProUGUI text_1;
    public bool isLast;

    void Awake()
    {
        anim = GetComponent<Animator>();
    }

    void Start()
    {
        // Resets the shared skip flag when each page starts, so a skip lasts only until the next
        // page begins.
        _SynopsisController.isSkiping = false;
    }

    private void TextOn1()
    {
        _SynopsisController.skipObj.SetActive(true);
        text_1.DOFade(1, 1);
    }
    private void TextOut()
    {
        // When skipping, running fades are killed and the text is hidden at once, so no fade can
        // bring it back.
        if (_SynopsisController.isSkiping)
        {
            _SynopsisController.skipObj.SetActive(false);
            text_1.DOKill();
            text_1.DOFade(0, 0);
        }
        else
        {
            text_1.DOFade(0, 0.5f);
        }
        

        if (isLast)
        {
            float time = 1.5f;
            if (_SynopsisController.isSkiping)
                time = 0.25f;
            // On the last page the listener volume fades to 0 over 1.5 s (0.25 s when skipping).
            // Then the BGM stops and the volume is set back to 1 for later scenes.
            DOTween.To(() => AudioListener.volume, x => AudioListener.volume = x, 0, time).SetEase(Ease.OutQuart).OnComplete(() =>
            {
                Singleton<SoundManager>.Instance.StopBGM();
                AudioListener.volume = 1;
            });
        }
    }

    void Skip()
    {
        if (isLast)
        {
            Destroy(_SynopsisController.gameObject);
            if (_SynopsisController.isLobby)
            {
                GameObject.FindWithTag("MainCamera").GetComponent<Camera>().enabled = true;
                Singleton<SoundManager>.Instance.PlayBGM("bgm_lobby_default");
            }   
            else
            {
                Singleton<World>.Instance.LoadScene("GunSelect", true);
            }   
            
        }

        else
        {
            gameObject.SetActive(false);
            _SynopsisController.NextSynopsis();
        }
    }
    void SpeedUp()
    {
        if (_SynopsisController.isSkiping)
            return;
        anim.speed = 5;
    }
    void SpeedDown()
    {
        if(_SynopsisController.isSkiping)
            return;
        anim.speed = 0.5f;
    }
}
