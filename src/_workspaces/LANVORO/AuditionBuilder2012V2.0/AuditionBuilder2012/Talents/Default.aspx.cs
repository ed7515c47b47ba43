/*
 * Shows a signed-in talent's profile, experience and skills, keyed by the "userid" session value
 * and loaded through one AuditionBuilderProperty instance. On the first request the page binds a
 * DataList and two GridViews. Requests without a session id are redirected. Paging in either grid
 * rebinds that grid, and its row commands load a media path into a QuickTime player and open that
 * player's modal popup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Talents_Default : System.Web.UI.Page
{
    #region controls

    protected DataList DataList1;
    protected GridView GridView1;
    protected GridView GridView2;
    protected Button btnPopUpGridView9;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected Label Label2;
    protected ImageButton Button9;
    protected ASPNetVideo.QuickTime QuickTime1;
    protected Panel Panel1;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender3;
    protected Label Label17;
    protected ImageButton Button11;
    protected ASPNetVideo.QuickTime QuickTime2;
    protected Panel Panel3;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender2;
    protected Label Label11;
    protected ImageButton Button10;
    protected ASPNetVideo.QuickTime QuickTime3;
    protected Panel Panel2;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender4;
    protected Label Label18;
    protected ImageButton Button12;
    protected ASPNetVideo.QuickTime QuickTime4;
    protected Panel Panel4;

    #endregion

    #region properties

    /// <summary>
    /// Created fresh with each page instance, so the video_path and audio_path set by row commands
    /// hold only for the current request.
    /// </summary>
    AuditionBuilderProperty AP = new AuditionBuilderProperty();

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Data binds only on the first request. A postback that still has a userid skips this
        // block and keeps the grids' view state. A postback whose session has lost userid enters
        // the block and takes the redirect branch.
        if (!IsPostBack || Session["userid"] == null)
        {
            if (Session["userid"] != null)
            {
                FillExpGrid();
                FillSkillGrid();
                FillDatalist();
            }
            else
            {
                Response.Redirect("~/Visitor/auditionbuilder.aspx");
            }
        }
    }

    private void FillDatalist()
    {
        // Convert.ToInt16 limits userid to -32768..32767. A stored value such as 40000 throws
        // OverflowException, and non-numeric text throws FormatException.
        DataList1.DataSource = AP.GetUserDatabyUserid(Convert.ToInt16(Session["userid"].ToString()));
        DataList1.DataBind();
    }

    private void FillExpGrid()
    {
        GridView1.DataSource = AP.GetTalentExperiencebyid(Convert.ToInt16(Session["userid"].ToString()));
        GridView1.DataBind();        
    }

    private void FillSkillGrid()
    {
        GridView2.DataSource = AP.GetTalentSkillsbyid(Convert.ToInt16(Session["userid"].ToString()));
        GridView2.DataBind();        
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The page index must be set before rebinding, or DataBind would render the old page.
        GridView1.PageIndex = e.NewPageIndex;

        this.FillExpGrid();
    }

    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;

        this.FillSkillGrid();
    }
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // CommandArgument carries the media path. Video goes to QuickTime1 in ModalPopupExtender1,
        // and audio goes to QuickTime2 in ModalPopupExtender3.
        if (e.CommandName == "video")
        {
            AP.video_path = e.CommandArgument.ToString();
            QuickTime1.VideoURL = AP.video_path;
            ModalPopupExtender1.Show();
        }
        if (e.CommandName == "audio")
        {
            AP.audio_path = e.CommandArgument.ToString();
            QuickTime2.VideoURL = AP.audio_path;
            ModalPopupExtender3.Show();
        }
    }
    protected void GridView2_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // Same pattern for the skills grid, using QuickTime3 with ModalPopupExtender2 and
        // QuickTime4 with ModalPopupExtender4. Audio paths are assigned to VideoURL as well.
        if (e.CommandName == "video")
        {
            AP.video_path = e.CommandArgument.ToString();
            QuickTime3.VideoURL = AP.video_path;
            ModalPopupExtender2.Show();
        }
        if (e.CommandName == "audio")
        {
            AP.audio_path = e.CommandArgument.ToString();
            QuickTime4.VideoURL = AP.audio_path;
            ModalPopupExtender4.Show();
        }
    }
}
