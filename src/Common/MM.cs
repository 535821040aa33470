/*
 * A contact's sex as the web chat service numbers it.
 */
namespace LanteNix.Common
{
    public enum MM
    {
        EMALETMALE = 1,
        EFAMLETMALE = 2
    }
}
