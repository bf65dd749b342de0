/*
 * Page that shows one of four navigation controls, chosen by the type of the navigation data. On
 * the first request it parses that data from the query string, accepting only the four types in
 * AvailablePages. It keeps the data as CurrentNavigationData and sets the navigator's first
 * control index from it. Later navigator moves and switches map their event argument's type to an
 * index the same way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using RentaRel.BusinessPlatform.Common.Navigation;
using RentaRel.BusinessPlatform.Common.Navigation.Data;
using RentaRel.BusinessPlatform.Common.Web.Controls;
using RentaRel.BusinessPlatform.Common.Web.Interfaces;
using RentaRel.BusinessPlatform.Common.Web.Security;
using RentaRel.BusinessPlatform.Common.Web.Controls.Navigation.PageNavigation;
using RentaRel.BusinessPlatform.Web.Controls;
using RentaRel.BusinessPlatform.Web.Controls.ErrorInformer;
using RentaRel.BusinessPlatform.Web.Controls.Navigation;
using RentaRel.BusinessPlatform.Web.Controls.Security;
using RentaRel.BusinessPlatform.Workflow.Navigation;
using RentaRel.Framework.Mvc;
using RentaRel.Framework.Mvc.ConfigurationSections;

namespace VBP_WebUI.Pages
{
    public class Documents : VbpBasePage, IVBPNavigationPage, ICustomQueryStringPage
    {
        protected PlaceHolder m_conHead;

        protected VBPSecurityControl m_se;

        public override bool LocalizationEnabled => false;

        public override bool WebLoggerEnabled => false;

        public override System.Guid NavigationElementId => CurrentControl?.NavigationElementId ?? System.Guid.Empty;

        /// <summary>
        /// Keys are matched by exact runtime type, so a subclass of one of these types is not found
        /// and the indexer throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<System.Type, int> AvailablePages = new Dictionary<System.Type, int>
        {
            { typeof(ListNavigationData), 0 },
            { typeof(FormNavigationData), 1 },
            { typeof(WorkflowNavigationData), 2 },
            { typeof(WelcomeNavigationData), 3 }
        };

        public ControlNavigator Navigator
        {
            get { return m; }
        }

        protected VbpCustomControlNavigator m;

        public UCBaseControl CurrentControl
        {
            get { return m.CurrentControl; }
        }

        protected override void OnInit(System.EventArgs e)
        {
            m.MoveTo += MoveTo;
            m.SwitchCurrent += Navigator_SwitchCurrent;
            m.CreateAgrument4FirstControl += CreateAgrument4FirstControl;
            base.OnInit(e);
        }

        protected virtual void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {

                CurrentNavigationData = GetNavigationParamsFromQS(AvailablePages.Keys.ToList());

                m.FirstControlIndex = AvailablePages[CurrentNavigationData.GetType()];
            }
        }

        /// <summary>
        /// Hands the navigator whatever CurrentNavigationData holds at call time, so a derived page
        /// may replace it after this class's Page_Load.
        /// </summary>
        private EventArgNavigation CreateAgrument4FirstControl()
        {
           return CurrentNavigationData;
        }

        /// <summary>
        /// The current index is ignored and the target depends only on the data type; for example,
        /// FormNavigationData gives 1.
        /// </summary>
        private static int Navigator_SwitchCurrent(int currentIndex, ref EventArgNavigation e)
        {
            return AvailablePages[e.GetType()];
        }

        private static int MoveTo(int currentIndex, ref EventArgNavigation e)
        {
            return AvailablePages[e.GetType()];
        }
    }
}
