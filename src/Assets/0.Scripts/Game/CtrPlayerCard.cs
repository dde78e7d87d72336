/*
 * Fills a character card from a PlayerInfo or from a bare character id. It reads the character
 * table row by id and sets the name, tier background, rank and weapon icons and the skin on
 * ctrPlayerUI; the PlayerInfo path also sets the stars and the damage text. Both entry points set
 * colorCard first, because SetWeapon and SetRank tint their images with it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;
using I2.Loc;

public class CtrPlayerCard : MonoBehaviour
{
    public int indexPlayer;
    public Sprite[] spriteBGs;
    public Image[] imgStars;

    public Sprite[] spriteRanks;
    public Image imgRank;

    public Sprite[] spriteWeapons;
    public Image imgWeapon;

    [NonSerialized]
    public int weaponType;

    public TextMeshProUGUI textPlayerName;
    public TextMeshProUGUI textDamage;
    public CtrPlayerUI ctrPlayerUI;

    public Image imgBG;

    bool bCheck;
    Color colorCard;

    public void SetPlayerData(PlayerInfo _playerInfo)
    {
        // An id of -1 leaves the card as it was.
        if(_playerInfo.playerID == -1)
        {
            return;
        }

        // A tier of 0 or below is treated as 1, so every rank - 1 index below is at least 0.
        if (_playerInfo.playerTier <= 0)
        {
            _playerInfo.playerTier = 1;
        }

        int id = _playerInfo.playerID;
        int grade = _playerInfo.playerGrade;
        int rank = _playerInfo.playerTier;

        indexPlayer = _playerInfo.index;

        // Tier indexes the grade colours and sprite arrays from 1, so tier 1 uses slot 0.
        colorCard = (Color)Constants.COLOR_GRADE[rank - 1];

        Google2u.characterRow _charRow = Google2u.character.Instance.Rows[id];

        weaponType = _charRow._weapon_type;

        textPlayerName.text = _charRow._name;
        textPlayerName.color = Color.white;

        for (int i = 0; i < imgStars.Length; i++)
        {
            // Grade g lights g + 1 stars: grade 2 shows stars 0, 1 and 2.
            if(i < grade+1)
            {
                imgStars[i].gameObject.SetActive(true);
            }
            else
            {
                imgStars[i].gameObject.SetActive(false);
            }
        }

        // Image and text references are optional per card layout; each one is skipped when it is
        // null.
        if (imgWeapon != null)
        {
            SetWeapon(weaponType, rank);
        }

        if (imgBG != null)
        {
            imgBG.sprite = spriteBGs[rank - 1];
        }

        if (imgRank != null)
        {
            SetRank(rank);
        }

        if (textDamage != null)
        {            
            textDamage.color = colorCard;
            textDamage.text = _playerInfo.GetPlayerDamageString();
        }


        ctrPlayerUI.SetPlaySkin(id);
    }

    public void SetWeapon(int _weaponType, int _rank)
    {
        // The rank argument is not used; the sprite is chosen by weapon type alone.
        imgWeapon.sprite = spriteWeapons[_weaponType];
        imgWeapon.color = colorCard;
        imgWeapon.SetNativeSize();
    }

    public void SetRank(int _rank)
    {
        imgRank.sprite = spriteRanks[_rank - 1];
        imgRank.color = colorCard;
        imgRank.SetNativeSize();
    }

    /// <summary>
    /// Unlike SetPlayerData, this takes the tier straight from the table without clamping it and
    /// leaves the stars and damage text untouched.
    /// </summary>
    public void SetPlayerSkinData(int _id)
    {
        Google2u.characterRow _charRow = Google2u.character.Instance.Rows[_id];

        int rank = _charRow._tier;

        weaponType = _charRow._weapon_type;

        textPlayerName.text = _charRow._name;

        colorCard = (Color)Constants.COLOR_GRADE[rank - 1];

        ctrPlayerUI.SetPlaySkin(_id);

        if (imgBG != null)
        {
            imgBG.sprite = spriteBGs[rank - 1];
        }

        if (imgRank != null)
        {
            SetRank(rank);
        }

        if (imgWeapon != null)
        {
            SetWeapon(weaponType, rank);
        }
    }
}
