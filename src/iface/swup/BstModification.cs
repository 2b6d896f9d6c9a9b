/*
 * Mutable data record for one modification: id, name, description, enabled flag.
 */
namespace Ixvera.IFace.Swup
{
    public class BstModification
    {
        public int Id;
        public string Name, Description;
        public bool Enabled;
    }
}
