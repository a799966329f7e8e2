/*
 * Product kinds, with Unknown first so it is the enum's zero default.
 */
namespace CalreVex.WaspClassLibrary
{
    public enum ProductTypes
    {
        Unknown,
        HUB4,
        HUB4SA
    }
}
