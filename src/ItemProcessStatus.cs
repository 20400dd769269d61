/*
 * Tracks one processing job: the fuel item and the item being converted, each with a full and a
 * current time, plus skip prices and a running flag. GetSaveModel flattens this into a save model
 * by storing each item as its first name. RestoreFromModel rebuilds the state by looking those
 * names up in the item pool.
 */
using Assets.Scripts.Models.Factories;
using Assets.Scripts.Models.Items;
using Assets.Scripts.Models.SaveModels;

namespace Assets.Scripts.Models.Interactive
{
    public class ItemProcessStatus
    {
        public ItemBase ItemFuel;
        public ItemBase ItemProcessing;
        
        public int FullSkipPrice;
        public int SkipPrice;
        
        public float FullFuelBurnTime;
        public float CurrentFuelBurnTime;
        
        public float FullResourceConversionTime;
        public float CurrentResourceConversionTime;
        
        public bool OnProgress;

        public ItemProcessingSaveModel GetSaveModel()
        {
            var model = new ItemProcessingSaveModel();

            // Each item is stored by its first name only, and RestoreFromModel resolves that same
            // string back through the item pool.
            model.ItemFuel = ItemFuel.Names[0];
            model.ItemProcessing = ItemProcessing.Names[0];
            model.CurrentFuelBurnTime = CurrentFuelBurnTime;
            model.FullFuelBurnTime = FullFuelBurnTime;
            model.CurrentResourceConversionTime = CurrentResourceConversionTime;
            model.FullResourceConversionTime = FullResourceConversionTime;
            model.OnProgress = OnProgress;

            return model;
        }

        public void RestoreFromModel(ItemProcessingSaveModel saveModel)
        {
            // A null or empty name leaves the current item reference as it is rather than clearing
            // it.
            if (!string.IsNullOrEmpty(saveModel.ItemProcessing))
            {
                ItemProcessing = FactoryManager.ItemBasePool.GetItem(saveModel.ItemProcessing);
            }
            
            if (!string.IsNullOrEmpty(saveModel.ItemFuel))
            {
                ItemFuel = FactoryManager.ItemBasePool.GetItem(saveModel.ItemFuel);
            }

            CurrentFuelBurnTime = saveModel.CurrentFuelBurnTime;
            FullFuelBurnTime = saveModel.FullFuelBurnTime;
            CurrentResourceConversionTime = saveModel.CurrentResourceConversionTime;
            FullResourceConversionTime = saveModel.FullResourceConversionTime;
            OnProgress = saveModel.OnProgress;
        }
    }
}
