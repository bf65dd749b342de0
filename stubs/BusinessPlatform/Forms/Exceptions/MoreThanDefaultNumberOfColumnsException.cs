// Stands in for the platform: a view has more columns than allowed.
using System;

namespace RentaRel.BusinessPlatform.Forms.Exceptions
{
    public class MoreThanDefaultNumberOfColumnsException : Exception
    {
        public int DefaultColumnsNumber { get; set; }
    }
}
