/*
 * Writes arcade score, combo and kill counts into their HUD texts. Only the score is also stored
 * in a field; UpdateCombo leaves the combo field unchanged.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ViewPlayer_Arcade : MonoBehaviour
{
    public TextMeshProUGUI textScore;
    public TextMeshProUGUI textCombo;
    public TextMeshProUGUI textKill;
    /// <summary>
    /// This field is not serialized, so it starts at 0 each run until UpdateScore sets it.
    /// </summary>
    [System.NonSerialized] public int score = 0;
    public int combo = 0;
    CtrPlayer ctrPlayer;

    void Awake()
    {
        ctrPlayer = GetComponent<CtrPlayer>();
    }

    public void UpdateScore(int _score)
    {
        score = _score;
        textScore.text = score.ToString();
    }

    public void UpdateCombo(int _combo)
    {
        textCombo.text = _combo.ToString();
    }

    public void UpdateKill(int _kill)
    {
        textKill.text = "KILL : " + _kill.ToString();
    }
}
