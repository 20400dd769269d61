/*
 * Static pool shared by the whole process; replacing it changes what every later lookup finds.
 */
namespace Assets.Scripts.Models.Factories
{
    public static class FactoryManager
    {
        public static ItemBasePool ItemBasePool = new ItemBasePool();
    }
}
