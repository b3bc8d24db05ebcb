// Stand-in for the college site's login page, for trying and testing the message centre: it puts
// the college code and the user code given in the request into the session, as the real sign-in
// does, and sends the browser on to the page. It checks no password.
using System.Web;
using System.Web.SessionState;

namespace Stubs
{
    public class SignIn : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Session["collegecode"] = context.Request["collegecode"];
            context.Session["usercode"] = context.Request["usercode"];
            context.Response.Redirect("~/SMSMOD/MessageSenderReport.aspx", false);
        }
    }
}
