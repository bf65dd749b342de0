// Stands in for the platform: the base of its navigation data.
using System;

namespace RentaRel.BusinessPlatform.Common.Navigation
{
    [Serializable]
    public class EventArgNavigation
    {
    }
}
