/*
 * Removes a placed object by destroying the GameObject its MainGameObject returns.
 */
using Assets.Scripts.Models.Interactive.Interfaces;
using UnityEngine;

namespace Assets.Scripts.Controllers.World
{
    public class WorldObjectsCreator
    {
        public void RemoveGroundPlacementObject(IBaseInteractive placementObject)
        {
            Object.Destroy(placementObject.MainGameObject);
        }
    }
}
