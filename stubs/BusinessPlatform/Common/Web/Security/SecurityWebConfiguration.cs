// Stands in for the platform: the web security settings, read from the appSetting ErrorLevel.
using System;
using System.Configuration;
using RentaRel.Framework.Mvc.ConfigurationSections;

namespace RentaRel.BusinessPlatform.Common.Web.Security
{
    public class SecurityWebConfiguration : ISecurityWebConfiguration
    {
        public ErrorLevel ErrorLevel => (ErrorLevel)Enum.Parse(typeof(ErrorLevel), ConfigurationManager.AppSettings["ErrorLevel"]);
    }
}
