/*
 * Materials a hit target can report; Meat is the only one defined.
 */
namespace Assets.Scripts.Models.Interactive.Interfaces
{
    public enum MaterialType
    {
        Meat
    }
}
