/*
 * Contract for components that react to a long tap.
 */
namespace Assets.Scripts.Models.Interactive.Interfaces
{
    public interface ILongTapInteractive
    {
        void ByLongTapUse();
    }
}
