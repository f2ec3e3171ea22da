/*
 * Serves a health-check page whose HTTP status code is held in application state, so every request
 * and session shares it. Page_Load seeds it to 200 once, a button click stores the code chosen in
 * the drop-down, and Page_LoadComplete copies the stored code into the response. Pre-render then
 * colours the body by that status, shows the region and reselects the stored code in the list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication1
{
    public partial class healthcheck : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Start off with StatusCode as 200
            if (Application["StatusCode"] == null)
            {
                Application["StatusCode"] = 200;
            }
        }

        protected void Page_LoadComplete(object sender, EventArgs e)
        {
        // Postback click events run before LoadComplete, so a code chosen with the button already
        // applies to this response.
        Response.StatusCode = (int)Application["StatusCode"];
        }

        /// <summary>
        /// Runs after LoadComplete, so Response.StatusCode already holds the stored code.
        /// </summary>
        protected void PageBody_PreRender(object sender, EventArgs e)
        {
            // Create Body Color for Healthy
            if (Response.StatusCode == 200)
            {
                pagebody.Attributes.Add("bgcolor", "#CCFFCC");
            }
            else  // Unhealthy
            {
                pagebody.Attributes.Add("bgcolor", "#FFCCCC");
            }
        }

        protected void Label1_PreRender(object sender, EventArgs e)
        {
            String region_name = System.Environment.GetEnvironmentVariable("REGION_NAME");
            if (region_name == null) //Value for REGION_NAME is not found/set
            {
                Label1.Text = "The region for this Web App is not known";
            }
            else //Value for REGION_NAME is found
            {
                Label1.Text = "This Web App is running in " + region_name;
            }

        }

        protected void DropDownList1_PreRender(object sender, EventArgs e)
        {
            // The stored int becomes text, for example "200", and needs a list item with that same
            // value.
            this.DropDownList1.SelectedValue = Application["StatusCode"].ToString();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Stored as an int so the unboxing cast in Page_LoadComplete succeeds.
            Application["StatusCode"] = Int32.Parse(this.DropDownList1.SelectedValue);
        }
    }
}
