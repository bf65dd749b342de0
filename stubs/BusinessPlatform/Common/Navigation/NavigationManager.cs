// Stands in for the platform: reads navigation data from a query, "nav=<type name>" and "<property>=<value>" pairs.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Web;

namespace RentaRel.BusinessPlatform.Common.Navigation
{
    public static class NavigationManager
    {
        /// <summary>
        /// True when the request's query names T or a subclass of it.
        /// </summary>
        public static bool TryParseQueryString<T>(out T a_data) where T : EventArgNavigation
        {
            a_data = Parse(HttpContext.Current.Request.QueryString) as T;
            return a_data != null;
        }

        internal static Type FindType(NameValueCollection a_query)
        {
            return typeof(EventArgNavigation).Assembly.GetTypes().FirstOrDefault(x => x.Name == a_query["nav"] && typeof(EventArgNavigation).IsAssignableFrom(x));
        }

        internal static EventArgNavigation Parse(NameValueCollection a_query, Type a_type = null)
        {
            a_type = a_type ?? FindType(a_query);
            if (a_type == null)
                return null;
            var data = (EventArgNavigation)Activator.CreateInstance(a_type);
            foreach (var property in a_type.GetProperties().Where(x => a_query[x.Name] != null))
                property.SetValue(data, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(a_query[property.Name]));
            return data;
        }
    }
}
