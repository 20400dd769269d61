/*
 * Contract for hit targets. The tests expect Hit to lower hp by the item's damage times the
 * coefficient.
 */
using Assets.Scripts.Models.Items;

namespace Assets.Scripts.Models.Interactive.Interfaces
{
    public interface IHitable
    {
        void Hit(ItemBase item, float damageCoeff);
        MaterialType GetMaterialType();
        void SetMaxHp(float newHp);
        float GetMaxHp();
        float GetHp();
        bool NeedShowDamage();
    }
}
