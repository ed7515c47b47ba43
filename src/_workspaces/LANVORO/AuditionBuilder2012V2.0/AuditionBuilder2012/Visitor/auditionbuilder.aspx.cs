// Stand-in sign-in page for the site's visitor area.
using System;
using System.Web.UI.WebControls;

public class Visitor_auditionbuilder : System.Web.UI.Page
{
    #region controls

    protected TextBox txtEmail;
    protected Label lblMessage;

    #endregion

    AuditionBuilderProperty AP = new AuditionBuilderProperty();

    protected void btnLogin_Click(object sender, EventArgs e)
    {
        var dt = AP.GetUserDatabyEmail(txtEmail.Text);
        if (dt.Rows.Count > 0)
        {
            // If several users share the email, the first row's userid is stored.
            Session["userid"] = dt.Rows[0]["userid"];
            // Redirect ends the response, so the message below is set only when no row matched.
            Response.Redirect("~/Talents/Default.aspx");
        }
        lblMessage.Text = "Unknown email.";
    }
}
