/*
 * Keeps an on/off flag. Switch flips it and raises OnSwitchStateChanged with itself only when
 * notify is true, so silent flips reach no listener.
 */
using System;
using UnityEngine;

namespace Assets.Scripts.Models.Interactive.Electricity.Base
{
    public class ElectricSwitchComponent : MonoBehaviour
    {
        public bool State;

        public event Action<ElectricSwitchComponent> OnSwitchStateChanged;

        public void Switch(bool notify)
        {
            State = !State;
            if (notify)
            {
                OnSwitchStateChanged?.Invoke(this);
            }
        }
    }
}
