// Stands in for the platform: navigation data of its workflow control.
using System;
using RentaRel.BusinessPlatform.Common.Navigation;

namespace RentaRel.BusinessPlatform.Workflow.Navigation
{
    [Serializable]
    public class WorkflowNavigationData : EventArgNavigation
    {
    }
}
