/*
 * The five tanks that Refueler maps to level and capacity offsets.
 */
namespace SeldaVia.Framework
{
    public enum FuelTanks
    {
        CentreMain,
        LeftMain,
        RightMain,
        LeftAux,
        RightAux
    }
}
