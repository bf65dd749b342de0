// Stands in for the platform: a data element could not be loaded.
using System;

namespace RentaRel.BusinessPlatform.Forms.DataAccess
{
    public class DataElementNotLoadedException : Exception
    {
    }
}
