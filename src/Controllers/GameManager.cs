/*
 * Holds the display and level managers, both created with the component. In Start it passes itself
 * to Init on every scene MonoBehaviour that implements IInitializable.
 */
using System.Linq;
using Assets.Scripts.Controllers.World.Base;
using UnityEngine;

namespace Assets.Scripts.Controllers
{
    public class GameManager : MonoBehaviour
    {
        public DisplayManager DisplayManager = new DisplayManager();
        public LevelManager LevelManager = new LevelManager();

        private void Start()
        {
            foreach (var initializable in FindObjectsOfType<MonoBehaviour>().OfType<IInitializable>())
            {
                initializable.Init(this);
            }
        }
    }
}
