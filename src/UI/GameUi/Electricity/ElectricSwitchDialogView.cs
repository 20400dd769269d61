/*
 * Dialog bound to one switch. Only SetDataContext can change DataContext.
 */
using Assets.Scripts.Models.Interactive.Electricity.Base;
using UnityEngine;

namespace Assets.Scripts.UI.GameUi.Electricity
{
    public class ElectricSwitchDialogView : MonoBehaviour
    {
        public ElectricSwitchComponent DataContext { get; private set; }

        public void SetDataContext(ElectricSwitchComponent switchComponent)
        {
            DataContext = switchComponent;
        }
    }
}
