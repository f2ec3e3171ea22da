/*
 * Reads the REGION_NAME environment variable while the label pre-renders and shows either the
 * region name or a fallback message saying the region is not known.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication1
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Label1_PreRender(object sender, EventArgs e)
        {
            // GetEnvironmentVariable returns null when the variable is not set for the process,
            // which selects the fallback text.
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
    }
}
