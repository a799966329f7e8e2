namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// The firmware a base-station radio runs.
    /// </summary>
    public enum RadioTypes
    {
        Unknown,
        Pedometer
    }
}
