/*
 * Finds the controllers to inspect: every non-abstract type in the executing assembly that
 * derives, directly or indirectly, from MvcController. The list is rebuilt by reflection on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RentaRel.Framework.Mvc;

namespace VBP_WebUI.Diagnostics.Helpers
{
    public static class SolutionHelper
    {
        public static IEnumerable<Type> Controllers()
        {
            var types = new List<Type>();

            types.AddRange(
                Assembly.GetExecutingAssembly()
                    .GetTypes()
                    .Where(x => !x.IsAbstract && x.IsSubclassOf(typeof(MvcController))));

            return types;
        }

    }
}
