/*
 * Holds the player's UI link, a transform cached in Awake and the workbench now in reach.
 * SetWorkbench overwrites that workbench. UnsetWorkbench clears it only when given the same one,
 * so leaving some other workbench keeps the current one.
 */
using Assets.Scripts.Models.Interactive;
using Assets.Scripts.UI;
using UnityEngine;

namespace Assets.Scripts.Controllers.Characters.PlayerControllers
{
    public class PlayerViewController : MonoBehaviour
    {
        public PlayerUiController PlayerUiController;

        public Transform CachedTransform { get; private set; }

        public WorkbenchController Workbench { get; private set; }

        private void Awake()
        {
            CachedTransform = transform;
        }

        public void SetWorkbench(WorkbenchController workbench)
        {
            Workbench = workbench;
        }

        public void UnsetWorkbench(WorkbenchController workbench)
        {
            if (Workbench == workbench)
            {
                Workbench = null;
            }
        }
    }
}
