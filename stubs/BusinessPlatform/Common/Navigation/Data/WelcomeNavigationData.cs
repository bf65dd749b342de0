// Stands in for the platform: navigation data of one kind of its controls.
using System;

namespace RentaRel.BusinessPlatform.Common.Navigation.Data
{
    [Serializable]
    public class WelcomeNavigationData : EventArgNavigation
    {
    }
}
