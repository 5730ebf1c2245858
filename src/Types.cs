namespace pokemonutil
{
    /// <summary>
    /// Gender ratio of the species. The first five draw the gender; the rest take no draw.
    /// </summary>
    public enum GenderType
    {
        EVEN,
        ODD,
        EVEN_ODD,
        O3,
        E3,
        MALE,
        FEMALE,
        HUMEI,
    }

    public enum AbilityType
    {
        FIRST,
        SECOND,
        HIDDEN,
    }

    public enum ItemType
    {
        NONE,
        PERSIM,
        RED,
        WEIGHT,
        BRACER,
        BELT,
        LENS,
        BAND,
        ANKLE,
    }

    public enum Param
    {
        H,
        A,
        B,
        C,
        D,
        S,
    }
}
