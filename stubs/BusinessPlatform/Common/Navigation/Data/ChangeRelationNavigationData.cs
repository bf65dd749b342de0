// Stands in for the platform: navigation data of a list that picks a related record.
using System;

namespace RentaRel.BusinessPlatform.Common.Navigation.Data
{
    [Serializable]
    public class ChangeRelationNavigationData : ListNavigationData
    {
        public string AcceptButtonClientId { get; set; }

        public string RelationElementKey { get; set; }

        public Guid RelationElementStructure { get; set; }

        public string Callback { get; set; }
    }
}
