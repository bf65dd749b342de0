// Stands in for the platform: shows ~/Pages/ErrorPage.aspx for an unhandled error.
using System;
using System.Web;

namespace RentaRel.BusinessPlatform.Web.Controls
{
    public class VbpHttpApplication : IHttpModule
    {
        public void Init(HttpApplication a_application)
        {
            a_application.Error += (sender, e) =>
            {
                var context = a_application.Context;
                context.Response.Clear();
                context.Response.StatusCode = (context.Server.GetLastError() as HttpException)?.GetHttpCode() ?? 500;
                context.Server.Execute("~/Pages/ErrorPage.aspx");
                context.Server.ClearError();
            };
        }

        public void Dispose()
        {
        }
    }
}
