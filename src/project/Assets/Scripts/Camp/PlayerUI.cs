/*
 * Shows a character from the Google2u character table, either as a static sprite in image mode or
 * as two Spine skeletons for the upper and lower body. SetPlaySkin takes a given row with its base
 * skin, while SetPlaySkin_Random picks a random row and uses its upgraded skin about half the
 * time.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

public class CtrPlayerUI : MonoBehaviour
{
    public SkeletonGraphic upper;
    public SkeletonGraphic lower;

    public bool bImageMode = false;
    public Sprite[] spritePlayer;
    public Image    imgPlayer;

    private void Awake()
    {
        // Replaces any Image assigned in the inspector with the one on this GameObject, which
        // image mode then draws into.
        imgPlayer = GetComponent<Image>();
    }

    public void SetPlaySkin( int _id )
    {
        // _id is a position in Rows.
        Google2u.characterRow  _data = Google2u.character.Instance.Rows[_id];

        if( bImageMode )
        {
            imgPlayer.sprite = spritePlayer[_data._skin_index];
        }
        else
        {
        Debug.Log( "_data._skin "+_data._skin );

        upper.Skeleton.SetSkin( _data._skin );
        // Resetting to the setup pose after a skin change clears attachments left over from the
        // previous skin.
        upper.Skeleton.SetToSetupPose();
        lower.Skeleton.SetSkin( _data._skin );
        lower.Skeleton.SetToSetupPose();

        if( _data._weapon_type == 0 ) // pistol
        {
            upper.startingAnimation = "Cha_Default_Pistol";
        }
        else
        {
            upper.startingAnimation = "Cha_Default";
        }

        // Only the upper skeleton starts a new idle animation, looping on track 0.
        upper.AnimationState.SetAnimation(0, upper.startingAnimation, true);

       }
    }

    public void SetPlaySkinDie()
    {
    }

    public void SetPlaySkin_Random()
    {
        // The integer Random.Range excludes the upper bound, so every row can be picked.
        int _index = Random.Range( 0, Google2u.character.Instance.Rows.Count );

        Google2u.characterRow _data = Google2u.character.Instance.Rows[_index];

        if( bImageMode )
        {
            imgPlayer.sprite = spritePlayer[_data._skin_index];
        }
        else
        {
            if( Random.value < 0.5f )
            {
                upper.Skeleton.SetSkin( _data._skin );
                lower.Skeleton.SetSkin( _data._skin );
            }
            else
            {
                upper.Skeleton.SetSkin( _data._skin_upgrade );
                lower.Skeleton.SetSkin( _data._skin_upgrade );
            }

            upper.Skeleton.SetToSetupPose();
            lower.Skeleton.SetToSetupPose();

            if( _data._weapon_type == 0 ) // pistol
            {
                upper.startingAnimation = "Cha_Default_Pistol";
            }
            else
            {
                upper.startingAnimation = "Cha_Default";
            }

            upper.AnimationState.SetAnimation(0, upper.startingAnimation, true);
        }
    }
}
