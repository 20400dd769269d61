/*
 * Links the player to its game screen view, the path to the craft panel.
 */
using Assets.Scripts.UI.GameUi;
using UnityEngine;

namespace Assets.Scripts.UI
{
    public class PlayerUiController : MonoBehaviour
    {
        public GameScreenView GameScreenView;
    }
}
