/// <summary>
/// Twelve bullet product ids: six single tiers (0 to 5), then the same six tiers as packs (6 to
/// 11).
/// </summary>
public enum ListItem_BulletProduct_Type
{
    s_bullet_tier2,
    s_bullet_tier5,
    s_bullet_tier10,
    s_bullet_tier20,
    s_bullet_tier50,
    s_bullet_tier60,
    s_bullet_pack_tier2,
    s_bullet_pack_tier5,
    s_bullet_pack_tier10,
    s_bullet_pack_tier20,
    s_bullet_pack_tier50,
    s_bullet_pack_tier60
}
