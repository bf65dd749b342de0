// Stands in for the platform: the base of the application's start registrations.
namespace RentaRel.Framework.Mvc.Configs
{
    public abstract class Registration<T> where T : Registration<T>
    {
        public static void Configure()
        {
            ObjectBuilder.GetInstance<T>().Register();
        }

        protected abstract void Register();
    }
}
