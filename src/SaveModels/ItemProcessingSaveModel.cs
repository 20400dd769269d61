/*
 * Serializable job snapshot: items stored by name, fuel burn and resource conversion times as
 * current and full values, and the running flag.
 */
using System;

namespace Assets.Scripts.Models.SaveModels
{
    [Serializable]
    public class ItemProcessingSaveModel
    {
        public string ItemFuel;
        public string ItemProcessing;
        public float FullFuelBurnTime;
        public float CurrentFuelBurnTime;
        public float FullResourceConversionTime;
        public float CurrentResourceConversionTime;
        public bool OnProgress;
    }
}
