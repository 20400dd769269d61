/*
 * Item data: the names used for pool lookup and the damage dealt when hitting.
 */
namespace Assets.Scripts.Models.Items
{
    public class ItemBase
    {
        public string[] Names;
        public float DamagePoints;
    }
}
