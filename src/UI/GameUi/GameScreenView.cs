/*
 * Game screen view holding the craft panel reference.
 */
using UnityEngine;

namespace Assets.Scripts.UI.GameUi
{
    public class GameScreenView : MonoBehaviour
    {
        public CraftPanel CraftPanel;
    }
}
