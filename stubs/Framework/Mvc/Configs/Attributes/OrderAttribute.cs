// Stands in for the platform: orders the route configs.
using System;

namespace RentaRel.Framework.Mvc.Configs.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class OrderAttribute : Attribute
    {
        public OrderAttribute(int a_order)
        {
            Order = a_order;
        }

        public int Order { get; }
    }
}
