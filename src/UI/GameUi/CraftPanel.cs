/*
 * Crafting panel; Show makes its GameObject active.
 */
using UnityEngine;

namespace Assets.Scripts.UI.GameUi
{
    public class CraftPanel : MonoBehaviour
    {
        public void Show()
        {
            gameObject.SetActive(true);
        }
    }
}
