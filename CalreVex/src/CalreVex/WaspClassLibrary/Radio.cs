namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// One ANT radio of a base station, numbered from 0 as in Wasp.GetAntRadio. Radio1 reports its firmware as
    /// Wasp.Radio1Type and Radio2 as Radio2Type.
    /// </summary>
    public enum Radio
    {
        Radio1 = 0,
        Radio2 = 1
    }
}
