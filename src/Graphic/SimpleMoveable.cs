/*
 * A MonoBehaviour with an Init(GameManager). The class doesn't declare IInitializable, so
 * GameManager's Start never calls it.
 */
using Assets.Scripts.Controllers;
using UnityEngine;

namespace Assets.Scripts.Graphic.Optimization.Models
{
    public class SimpleMoveable : MonoBehaviour
    {
        public void Init(GameManager gameManager)
        {
        }
    }
}
