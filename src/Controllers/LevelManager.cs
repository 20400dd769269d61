/*
 * Holds the player reference and a WorldObjectsCreator, reached through GameManager.
 */
using Assets.Scripts.Controllers.Characters.PlayerControllers;
using Assets.Scripts.Controllers.World;

namespace Assets.Scripts.Controllers
{
    public class LevelManager
    {
        public PlayerViewController Player;
        public WorldObjectsCreator WorldObjectsCreator = new WorldObjectsCreator();
    }
}
