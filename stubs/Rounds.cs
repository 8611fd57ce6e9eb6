// Stand-in for the game ROUNDS' card types (not rebuilt): a card's face and the stat modifiers it carries.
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
    public string modName;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public GameObject cardArt;
    public CardInfoStat[] cardStats;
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
        slightlyLower,
        lower,
        aLotLower,
        slightlySmaller
    }

    public bool positive;
    public string stat;
    public string amount;
    public SimpleAmount simepleAmount;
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
        PoisonGreen,
        NatureBrown
    }
}

public class Gun : MonoBehaviour
{
    public float damage = 1f;
    public float reloadTime = 1f;
    public int ammo;
    public int numberOfProjectiles;
    public int bursts;
    public float timeBetweenBullets;
    public float attackSpeed = 1f;
    public int reflects;
    public float projectileSpeed = 1f;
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
