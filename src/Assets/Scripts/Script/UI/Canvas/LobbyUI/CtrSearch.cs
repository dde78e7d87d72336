/*
 * Switches the lobby search screen between the search canvas and three panels: map detail, player
 * change and item change. Each Open method hides canvasLobbySearch. ClosePlayerChange and
 * CloseItemChange return to map detail and refresh it from World.currentPlayerInfo. The static
 * Instance is set in Awake so other code can reach the component that woke most recently.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class CtrSearch : MonoBehaviour
{
    [System.NonSerialized] public static CtrSearch Instance;

    public GameObject canvasLobbySearch;

    public PanelMapDetail panelMapDetail;
    public PanelPlayerChange panelPlayerChange;
    public PanelItemChange panelItemChange;
    
    public TextMeshProUGUI textFuelCount;

    void Awake() {
        // Each Awake overwrites Instance, so the last component to wake is the one exposed.
        Instance = this;
    }

    private void Start()
    {
        Singleton<World>.Instance.bStart = true;
        textFuelCount.text = Singleton<World>.Instance.countFuel.ToString();
    }

    public void OpenMapDetail()
    {
        panelMapDetail.gameObject.SetActive(true);
        // Switches the battle type to search mode before the map detail panel is filled for the
        // current mapID.
        Singleton<World>.Instance.battleType = BattleMode_Type.SearchMode;
        panelMapDetail.SetMapData(Singleton<World>.Instance.mapID);
        canvasLobbySearch.SetActive(false);
    }

    public void OpenPlayerChange()
    {
        panelMapDetail.gameObject.SetActive(false);
        panelPlayerChange.gameObject.SetActive(true);

        // The best weapon type is copied from map detail before SetData, so the player list is
        // built with it.
        panelPlayerChange.bestWeaponType = panelMapDetail.bestWeaponType;
        panelPlayerChange.SetData();

        canvasLobbySearch.SetActive(false);
    }

    public void ClosePlayerChange()
    {
        panelMapDetail.gameObject.SetActive(true);
        panelPlayerChange.gameObject.SetActive(false);

        // Map detail is refreshed with whatever player is current after the player panel was used.
        panelMapDetail.ChangePlayerData(Singleton<World>.Instance.currentPlayerInfo);
    }

    public void OpenItemChange()
    {
        panelMapDetail.gameObject.SetActive(false);
        panelItemChange.gameObject.SetActive(true);

        panelItemChange.InitData();

        canvasLobbySearch.SetActive(false);
    }

    public void CloseItemChange()
    {
        panelMapDetail.gameObject.SetActive(true);
        panelItemChange.gameObject.SetActive(false);

        panelMapDetail.ChangePlayerData(Singleton<World>.Instance.currentPlayerInfo);
    }

    /// <summary>
    /// Generic close: it shows the search canvas again and hides whichever panel GameObject is
    /// passed in.
    /// </summary>
    public void ClosePanel(GameObject panel)
    {
        Debug.Log("ClosePanel");
        canvasLobbySearch.SetActive(true);
        panel.SetActive(false);
    }
}
