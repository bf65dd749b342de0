using System;
using System.Web.UI.WebControls;
using RentaRel.BusinessPlatform.Common.Web.Interfaces;
using RentaRel.BusinessPlatform.Common.Web.Security;
using RentaRel.BusinessPlatform.Forms.DataAccess;
using RentaRel.BusinessPlatform.Forms.Exceptions;
using RentaRel.BusinessPlatform.Web.Controls;
using RentaRel.BusinessPlatform.Web.Controls.ErrorInformer;
using RentaRel.Framework;
using RentaRel.Framework.Mvc;
using RentaRel.Framework.Mvc.ConfigurationSections;

namespace VBP_WebUI.Pages
{
    /// <summary>
    /// Skips the user check so errors can be shown to anonymous users too.
    /// </summary>
    public class ErrorPage : VbpBasePage, IDontCheckUser
    {
        protected PlaceHolder Content;

        public override bool LocalizationEnabled => false;

        public override bool WebLoggerEnabled => false;

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // Anonymous users get a master page without the header.
            if (!IsUserLoggedIn)
                Page.MasterPageFile = "~/MasterPages/WithoutHeader.Master";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            
            // Only the inner exception of the last server error is inspected; if either is null
            // every type check fails and the generic branch runs.
            var ex = this.GetLastServerException()?.InnerException;
            //If exception is type of concurent save exception show classic Error Page with message about it
            if (ex?.GetType() == typeof(FormConcurentSaveException))
            {
                Content.Controls.Add(new ConcurentSaveErrorInformer());
            }
            else if (ex?.GetType() == typeof(DataElementNotLoadedException))
            {
                Content.Controls.Add(new DataElementNotLoadedErrorInformer(ex));
            }
            else if (ex?.GetType() == typeof(MoreThanDefaultNumberOfColumnsException))
            {
                MoreThanDefaultNumberOfColumnsException exc = (MoreThanDefaultNumberOfColumnsException)ex;
                Content.Controls.Add(new MoreThanDefaultNumberOfColumnsErrorInformer(exc.DefaultColumnsNumber));

            }
            else
            {
                var securityWebConfiguration = ObjectBuilder.GetInstance<ISecurityWebConfiguration>();

                // With ErrorLevel Off, or Common outside design mode, only the user-defined
                // informer is shown. A missing Session["DESIGN_MODE"] counts as outside design mode.
                if (securityWebConfiguration.ErrorLevel == ErrorLevel.Off ||
                    (securityWebConfiguration.ErrorLevel == ErrorLevel.Common && !(Session["DESIGN_MODE"] is true)))
                {
                    //if user's defined error informer for case of error display it and quit immediately
                    Content.Controls.Add(new UserErrorInformer());
                    return;
                }

                // Reached for any other ErrorLevel, or Common in design mode: full application
                // error details.
                Content.Controls.Add(new AppErrorInformer());

            }
        }
    }
}
