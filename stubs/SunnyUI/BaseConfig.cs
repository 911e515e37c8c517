// Stand-in for SunnyUI's BaseConfig<T>: one shared T, made on first use.
namespace Sunny.UI
{
    public class BaseConfig<T> where T : new()
    {
        private static T current;

        public static T Current
        {
            get
            {
                if (current == null)
                    current = new T();
                return current;
            }
        }
    }
}
