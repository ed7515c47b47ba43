// Stand-ins for the AJAX Control Toolkit's ModalPopupExtender and ASPNetVideo's QuickTime.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ModalPopupExtender : Control
    {
        bool shown;

        public string PopupControlID;

        public void Show()
        {
            shown = true;
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            // Unlike the toolkit's client-script popup, this only toggles the control's Visible.
            NamingContainer.FindControl(PopupControlID).Visible = shown;
        }
    }
}

namespace ASPNetVideo
{
    public class QuickTime : Control
    {
        public string VideoURL;

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<embed src=\"" + ResolveUrl(VideoURL) + "\" />");
        }
    }
}
