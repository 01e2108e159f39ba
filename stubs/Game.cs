// Stand-in for the game's own classes (the host game, not rebuilt here): the card and the gun and
// character stats that a card writes to. A fresh Gun and CharacterStatModifiers hold neutral
// values: 1 for the stats that multiply, 0 for the counts.
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare
    }

    public string cardName;
    public string cardDescription;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public CardInfoStat[] cardStats;
    public GameObject cardArt;
}

public class Gun : MonoBehaviour
{
    public float damage = 1f;
    public float reloadTime = 1f;
    public float attackSpeed = 1f;
    public float projectileSpeed = 1f;
    public float timeBetweenBullets;
    public int ammo;
    public int numberOfProjectiles;
    public int bursts;
    public int reflects;
}

public class CharacterStatModifiers : MonoBehaviour
{
    public float health = 1f;
}

public class ApplyCardStats : MonoBehaviour
{
}

public class Block : MonoBehaviour
{
}

public class CardThemeColor
{
    public enum CardThemeColorType
    {
        DestructiveRed,
        FirepowerYellow,
        DefensiveBlue,
        TechWhite,
        EvilPurple,
        NatureBrown,
        MagicPink
    }
}

public class CardInfoStat
{
    public enum SimpleAmount
    {
        notAssigned,
        aLittleBitOf,
        Some,
        aLotOf,
        aHugeAmountOf,
        lower,
        aLotLower
    }

    public bool positive;
    public string stat;
    public string amount;
    public SimpleAmount simepleAmount;
}
