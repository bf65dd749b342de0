// Stands in for the platform: a form was saved by someone else in the meantime.
using System;

namespace RentaRel.BusinessPlatform.Forms.Exceptions
{
    public class FormConcurentSaveException : Exception
    {
    }
}
