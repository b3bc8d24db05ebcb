// Stand-in for the AjaxControlToolkit library, for trying and testing the page.
// Written from the page's callers only: it has just the members the page uses, with a small
// inline script so that a popup panel opens when its target is clicked.
using System;
using System.Reflection;
using System.Web;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public enum PopupControlPopupPosition { Left, Right, Top, Bottom, Center }

    /// <summary>Common part of the extenders: a control that names a target control by ID and
    /// renders no markup of its own, only a script.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public abstract class TargetedExtender : Control
    {
        public string TargetControlID
        {
            get { return (string)ViewState["TargetControlID"] ?? ""; }
            set { ViewState["TargetControlID"] = value; }
        }

        /// <summary>Finds a control by ID in the naming container, then up the parents, then the page.
        /// Returns null when it is not found (never throws).</summary>
        protected Control FindNear(string id)
        {
            if (string.IsNullOrEmpty(id)) return null;
            try
            {
                Control found = NamingContainer != null ? NamingContainer.FindControl(id) : null;
                for (Control p = Parent; found == null && p != null; p = p.Parent)
                    found = p.FindControl(id);
                if (found == null && Page != null) found = Page.FindControl(id);
                return found;
            }
            catch (Exception) { return null; }
        }

        /// <summary>The client ID of a control that will render, or null.</summary>
        protected string RenderedClientID(string id)
        {
            Control c = FindNear(id);
            return c != null && c.Visible ? c.ClientID : null;
        }

        /// <summary>The script body for this extender, or null when there is nothing to do.</summary>
        protected abstract string BuildScript();

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Inline scripts inside an UpdatePanel are not run after a partial update, so in an
            // async postback the script is also handed to the ScriptManager (found by reflection,
            // since this library does not reference System.Web.Extensions). The script is idempotent.
            try
            {
                Type sm = Type.GetType("System.Web.UI.ScriptManager, System.Web.Extensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", false);
                if (sm == null || Page == null) return;
                object current = sm.GetMethod("GetCurrent", new[] { typeof(Page) }).Invoke(null, new object[] { Page });
                if (current == null || !(bool)sm.GetProperty("IsInAsyncPostBack").GetValue(current, null)) return;
                string script = BuildScript();
                if (script == null) return;
                MethodInfo register = sm.GetMethod("RegisterStartupScript",
                    new[] { typeof(Control), typeof(Type), typeof(string), typeof(string), typeof(bool) });
                register.Invoke(null, new object[] { this, GetType(), ClientID, script, true });
            }
            catch (Exception) { }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            string script = null;
            try { script = BuildScript(); }
            catch (Exception) { }
            if (script == null) return;
            writer.Write("<script type=\"text/javascript\">");
            writer.Write(script);
            writer.Write("</script>");
        }

        /// <summary>Wraps a script body so that it runs once the document has been parsed.</summary>
        protected static string WhenReady(string body)
        {
            return "(function(){function go(){" + body + "}" +
                "if(document.readyState=='loading')document.addEventListener('DOMContentLoaded',go);else go();})();";
        }

        protected static string Js(string s)
        {
            return HttpUtility.JavaScriptStringEncode(s ?? "");
        }
    }

    /// <summary>Shows the popup control under (or beside) the target when the target is clicked;
    /// a click elsewhere hides it again. Without a rendered target the popup stays hidden.</summary>
    public class PopupControlExtender : TargetedExtender
    {
        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? ""; }
            set { ViewState["PopupControlID"] = value; }
        }

        public PopupControlPopupPosition Position
        {
            get { object o = ViewState["Position"]; return o == null ? PopupControlPopupPosition.Left : (PopupControlPopupPosition)o; }
            set { ViewState["Position"] = value; }
        }

        protected override string BuildScript()
        {
            string target = RenderedClientID(TargetControlID), popup = RenderedClientID(PopupControlID);
            if (popup == null || target == popup) return null;
            // No click can open a popup whose target is not rendered, so it stays closed.
            if (target == null) return WhenReady("var p=document.getElementById('" + Js(popup) + "');if(p)p.style.display='none';");
            return WhenReady(
                "var t=document.getElementById('" + Js(target) + "'),p=document.getElementById('" + Js(popup) + "');" +
                "if(!t||!p||t['_popup_'+p.id])return;t['_popup_'+p.id]=1;" +
                "p.style.display='none';p.style.position='absolute';p.style.zIndex=1000;" +
                "function place(){var o=p.offsetParent,r=t.getBoundingClientRect(),x,y,q={left:-window.pageXOffset,top:-window.pageYOffset},sx=0,sy=0;" +
                "if(o&&o!==document.body&&o!==document.documentElement){q=o.getBoundingClientRect();sx=o.scrollLeft-o.clientLeft;sy=o.scrollTop-o.clientTop;}" +
                "x=r.left-q.left+sx;y=r.top-q.top+sy;var w=p.offsetWidth,h=p.offsetHeight,pos='" + Position + "';" +
                "if(pos=='Bottom')y+=r.height;else if(pos=='Top')y-=h;else if(pos=='Left')x-=w;else if(pos=='Right')x+=r.width;" +
                "else{x+=(r.width-w)/2;y+=(r.height-h)/2;}p.style.left=x+'px';p.style.top=y+'px';}" +
                "t.addEventListener('click',function(e){if(p.style.display=='none'){p.style.display='block';place();}else p.style.display='none';e.stopPropagation();});" +
                "document.addEventListener('click',function(e){if(p.style.display!='none'&&e.target!==t&&!p.contains(e.target))p.style.display='none';});");
        }
    }

    /// <summary>Shows the popup control centred in the window when the target is clicked.</summary>
    public class ModalPopupExtender : TargetedExtender
    {
        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? ""; }
            set { ViewState["PopupControlID"] = value; }
        }

        protected override string BuildScript()
        {
            string target = RenderedClientID(TargetControlID), popup = RenderedClientID(PopupControlID);
            if (target == null || popup == null || target == popup) return null;
            return WhenReady(
                "var t=document.getElementById('" + Js(target) + "'),p=document.getElementById('" + Js(popup) + "');" +
                "if(!t||!p||t['_modal_'+p.id])return;t['_modal_'+p.id]=1;p.style.display='none';" +
                "t.addEventListener('click',function(e){if(p.style.display!='none'){p.style.display='none';return;}" +
                "p.style.display='block';p.style.position='fixed';p.style.zIndex=10000;" +
                "p.style.left=Math.max(0,(window.innerWidth-p.offsetWidth)/2)+'px';p.style.top=Math.max(0,(window.innerHeight-p.offsetHeight)/2)+'px';});");
        }
    }

    /// <summary>Date picker stand-in: it only shows the expected date format as the target's placeholder.</summary>
    public class CalendarExtender : TargetedExtender
    {
        public string Format
        {
            get { return (string)ViewState["Format"] ?? "d"; }
            set { ViewState["Format"] = value; }
        }

        public string CssClass
        {
            get { return (string)ViewState["CssClass"] ?? ""; }
            set { ViewState["CssClass"] = value; }
        }

        public bool Enabled
        {
            get { object o = ViewState["Enabled"]; return o == null || (bool)o; }
            set { ViewState["Enabled"] = value; }
        }

        protected override string BuildScript()
        {
            string target = Enabled ? RenderedClientID(TargetControlID) : null;
            if (target == null || Format == "d") return null;
            return WhenReady("var t=document.getElementById('" + Js(target) + "');if(t&&!t.placeholder)t.placeholder='" + Js(Format) + "';");
        }
    }
}
