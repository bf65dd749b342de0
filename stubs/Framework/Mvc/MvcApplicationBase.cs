// Stands in for the platform: the base of its MVC applications.
using System;
using System.Configuration;
using System.Linq;
using System.Web;

namespace RentaRel.Framework.Mvc
{
    public class MvcApplicationBase : HttpApplication
    {
        public virtual void Application_Start(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Throws for the first of the required appSettings that is missing.
        /// </summary>
        protected void CheckConfigFiles()
        {
            var missing = new[] { "Languages", "DefaultLanguage", "ErrorLevel" }.FirstOrDefault(x => ConfigurationManager.AppSettings[x] == null);
            if (missing != null)
                throw new ConfigurationErrorsException($"The appSetting '{missing}' is missing.");
        }
    }
}
