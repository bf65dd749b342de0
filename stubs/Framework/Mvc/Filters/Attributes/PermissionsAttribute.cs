// Stands in for the platform: the rights themselves belong to its sign-in service.
using System;

namespace RentaRel.Framework.Mvc.Filters.Attributes
{
    public class PermissionsAttribute : Attribute
    {
    }
}
