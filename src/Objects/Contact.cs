/*
 * The sex of a contact as the web chat service numbers it (1 male, 2 female).
 */
namespace LanteNix.Objects
{
    public class Contact
    {
        public int Sex { get; set; }
    }
}
