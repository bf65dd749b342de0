/*
 * Reflection checks over the controllers found by SolutionHelper, each reporting public action
 * methods that lack a required attribute. Each check picks candidates the same way: public
 * instance methods declared on the controller itself whose return type is ActionResult or derives
 * from it. It then filters them by attributes looked up with inheritance. Offenders are written as
 * FullName.MethodName, one per line, into the out string, which stays null when the check passes.
 * The checks share no state and can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using VBP_WebUI.Diagnostics.Helpers;
using RentaRel.Framework.Mvc.Filters.Attributes;

namespace VBP_WebUI.Diagnostics.Security
{
    public static class ControlerActionsDiagnostics
    {
        /// <summary>
        /// Scans the assembly again on each access, so every check sees a freshly built list.
        /// </summary>
        private static IEnumerable<Type> ControllerTypes
        {
            get { return SolutionHelper.Controllers(); }
        }

        /// <summary>
        /// A controller-level Permissions, DynamicRights, AllowAnonymous, Authorize or NonAction
        /// attribute exempts all its methods; otherwise a method passes only if it carries one of
        /// those five itself. Example: Ns.FooController has none of them at class level, Index is
        /// marked [Permissions] and Save is unmarked, so the output is "Ns.FooController.Save".
        /// </summary>
        public static bool AllControllerActionsHaveRightsAttribute(out string invalidActionsList)
        {
            invalidActionsList = null;
            var invalidActions = new List<string>();
            // DeclaredOnly leaves out methods inherited from base controllers, so only each type's
            // own actions are reported; overloads sharing a name appear once per overload.
            foreach (var controllerType in ControllerTypes)
                if (!controllerType.IsDefined(typeof(PermissionsAttribute), true) &&
                    !controllerType.IsDefined(typeof(DynamicRights), true) &&
                    !controllerType.IsDefined(typeof(AllowAnonymousAttribute), true) &&
                    !controllerType.IsDefined(typeof(AuthorizeAttribute), true) &&
                    !controllerType.IsDefined(typeof(NonActionAttribute), true))
                    invalidActions.AddRange(
                        Array.FindAll(
                                controllerType.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                                methodInfo => typeof(ActionResult).IsAssignableFrom(methodInfo.ReturnType))
                            .Where(
                                a =>
                                    a.GetCustomAttribute<NonActionAttribute>(true) == null &&
                                    a.GetCustomAttribute<PermissionsAttribute>(true) == null &&
                                    a.GetCustomAttribute<DynamicRights>(true) == null &&
                                    a.GetCustomAttribute<AllowAnonymousAttribute>(true) == null &&
                                    a.GetCustomAttribute<AuthorizeAttribute>(true) == null)
                            .Select(a => controllerType.FullName + "." + a.Name)
                            .ToList());

            // An empty list, including the case where no controllers are found, counts as success.
            if (invalidActions.Any())
            {
                invalidActionsList = string.Join("\n", invalidActions);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Class-level HttpPost, HttpGet or NonAction exempts the whole controller; otherwise each
        /// action needs one of those three. Other verb attributes, such as HttpPut or AcceptVerbs,
        /// do not count, so actions marked only with them are reported.
        /// </summary>
        public static bool AllControllerActionsHaveRequestMethodAttribute(out string invalidActionsList)
        {
            invalidActionsList = null;
            var invalidActions = new List<string>();

            foreach (var controllerType in ControllerTypes)
                if (!controllerType.IsDefined(typeof(HttpPostAttribute), true) &&
                    !controllerType.IsDefined(typeof(HttpGetAttribute), true) &&
                    !controllerType.IsDefined(typeof(NonActionAttribute), true))
                    invalidActions.AddRange(
                            Array.FindAll(
                                    controllerType.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                                    methodInfo => typeof(ActionResult).IsAssignableFrom(methodInfo.ReturnType))
                                .Where(
                                    a =>
                                       a.GetCustomAttribute<NonActionAttribute>(true) == null &&
                                       a.GetCustomAttribute<HttpPostAttribute>(true) == null &&
                                       a.GetCustomAttribute<HttpGetAttribute>(true) == null)
                                .Select(a => controllerType.FullName + "." + a.Name)
                                .ToList());

            if (invalidActions.Any())
            {
                invalidActionsList = string.Join("\n", invalidActions);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only actions marked HttpPost are checked, and each must carry ValidateAntiForgeryToken
        /// or NoValidateAntiForgeryToken unless it is NonAction. Unlike the other checks,
        /// attributes on the controller class exempt nothing here. Only the method's own attributes
        /// and those of the methods it overrides are read.
        /// </summary>
        public static bool AllControllerActionsHaveValidateAntiForgeryTokenAttribute(out string invalidActionsList)
        {
            invalidActionsList = null;
            var invalidActions = new List<string>();

            foreach (var controllerType in ControllerTypes)
            {
                invalidActions.AddRange(
                    Array.FindAll(
                            controllerType.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                            methodInfo => typeof(ActionResult).IsAssignableFrom(methodInfo.ReturnType))
                        .Where(
                            a =>
                                a.GetCustomAttribute<HttpPostAttribute>(true) != null &&
                                a.GetCustomAttribute<NonActionAttribute>(true) == null &&
                                a.GetCustomAttribute<ValidateAntiForgeryTokenAttribute>(true) == null &&
                                a.GetCustomAttribute<NoValidateAntiForgeryTokenAttribute>(true) == null)
                        .Select(a => controllerType.FullName + "." + a.Name)
                        .ToList());
            }

            if (invalidActions.Any())
            {
                invalidActionsList = string.Join("\n", invalidActions);
                return false;
            }

            return true;
        }
    }
}
