// Stand-in for the AjaxControlToolkit extenders, which no package registry here serves.
// It holds only the members that this site calls. Each extender finds its target in its naming
// container and writes a short script that gives the target its behaviour in the browser; the
// modal popup is shown or hidden by the server.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public enum FilterTypes { Numbers }

    public enum PopupControlPopupPosition { Bottom }

    public abstract class ExtenderControlBase : Control
    {
        public ExtenderControlBase() { Enabled = true; }

        public string TargetControlID { get; set; }
        public bool Enabled { get; set; }

        protected Control FindInContainer(string id) { return NamingContainer.FindControl(id); }

        protected static string Quote(string text) { return "'" + text.Replace("\\", "\\\\").Replace("'", "\\'") + "'"; }

        /// <summary>The script that sets the target up, or null when there is nothing to do.</summary>
        protected abstract string StartupScript(Control target);

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Control target = FindInContainer(TargetControlID);
            string script = Enabled && target != null && target.Visible ? StartupScript(target) : null;
            if (script != null) Page.ClientScript.RegisterStartupScript(GetType(), ClientID, script, true);
        }
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }

        protected override string StartupScript(Control target)
        {
            return "(function(t){t.addEventListener('keypress',function(e){if(e.key.length==1&&!/[0-9]/.test(e.key))e.preventDefault();});"
                + "t.addEventListener('input',function(){var v=t.value.replace(/[^0-9]/g,'');if(v!=t.value)t.value=v;});})"
                + "(document.getElementById(" + Quote(target.ClientID) + "));";
        }
    }

    /// <summary>
    /// Unlike the toolkit's CalendarExtender, which opens its own popup calendar, this stub inserts
    /// a native date input beside the text box and copies the picked date into it in Format.
    /// </summary>
    public class CalendarExtender : ExtenderControlBase
    {
        public string Format { get; set; }

        protected override string StartupScript(Control target)
        {
            return "(function(t,f){var d=document.createElement('input');d.type='date';d.title='Pick a date';d.style.width='2em';"
                + "d.addEventListener('change',function(){var p=d.value.split('-');if(p.length==3)t.value=f.replace('dd',p[2]).replace('MM',p[1]).replace('yyyy',p[0]);});"
                + "t.parentNode.insertBefore(d,t.nextSibling);})(document.getElementById(" + Quote(target.ClientID) + ")," + Quote(Format ?? "dd/MM/yyyy") + ");";
        }
    }

    public class PopupControlExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        public PopupControlPopupPosition Position { get; set; }

        protected override string StartupScript(Control target)
        {
            Control popup = FindInContainer(PopupControlID);
            if (popup == null) return null;
            return "(function(t,p){p.style.display='none';p.style.position='absolute';p.style.zIndex=1000;"
                + "t.addEventListener('click',function(e){p.style.left=t.offsetLeft+'px';p.style.top=(t.offsetTop+t.offsetHeight)+'px';p.style.display='block';e.stopPropagation();});"
                + "document.addEventListener('click',function(e){if(e.target!==t&&!p.contains(e.target))p.style.display='none';});})"
                + "(document.getElementById(" + Quote(target.ClientID) + "),document.getElementById(" + Quote(popup.ClientID) + "));";
        }
    }

    public class ModalPopupExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        public string BackgroundCssClass { get; set; }

        bool Shown
        {
            get { return ViewState["Shown"] is bool && (bool)ViewState["Shown"]; }
            set { ViewState["Shown"] = value; }
        }

        public void Show() { Shown = true; }

        public void Hide() { Shown = false; }

        /// <summary>
        /// No script is written, so clicking the target control does not open the popup here,
        /// unlike the toolkit; only server calls to Show and Hide change it.
        /// </summary>
        protected override string StartupScript(Control target) { return null; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            var popup = FindInContainer(PopupControlID) as WebControl;
            if (popup == null) return;
            popup.Style["display"] = Shown ? "block" : "none";
            if (!Shown) return;
            popup.Style["position"] = "fixed";
            popup.Style["left"] = "50%";
            popup.Style["top"] = "50%";
            popup.Style["transform"] = "translate(-50%, -50%)";
            popup.Style["z-index"] = "10001";
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (Shown)
                writer.Write("<div class=\"" + BackgroundCssClass + "\" style=\"position:fixed;left:0;top:0;width:100%;height:100%;z-index:10000\"></div>");
        }
    }
}
