/*
 * Contract for components that GameManager's Start hands itself to through Init.
 */
namespace Assets.Scripts.Controllers.World.Base
{
    public interface IInitializable
    {
        void Init(GameManager gameManager);
    }
}
