// Stands in for the platform: messages of operations, kept in the session until shown.
using System.Collections.Generic;
using System.Web;

namespace RentaRel.Framework.Mvc.Helpers
{
    public class OperationsSummary
    {
        public static OperationsSummary ContextOperationMessages
        {
            get
            {
                var session = HttpContext.Current.Session;
                return session["OperationsSummary"] as OperationsSummary ?? (OperationsSummary)(session["OperationsSummary"] = new OperationsSummary());
            }
        }

        public List<string> ErrorMessages { get; private set; } = new List<string>();

        public List<string> ShieldMessages { get; private set; } = new List<string>();

        public List<string> SuccessMessages { get; private set; } = new List<string>();

        public List<string> WarningMessages { get; private set; } = new List<string>();

        /// <summary>
        /// Hands over the messages held and leaves this store empty.
        /// </summary>
        public OperationsSummary GetCurrentAndClear()
        {
            var current = (OperationsSummary)MemberwiseClone();
            ErrorMessages = new List<string>();
            ShieldMessages = new List<string>();
            SuccessMessages = new List<string>();
            WarningMessages = new List<string>();
            return current;
        }
    }
}
