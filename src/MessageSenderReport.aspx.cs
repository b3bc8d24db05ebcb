using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;

public partial class MessageSenderReport : System.Web.UI.Page
{
    #region DECLARATIONS
    static string usercollegecode;
    string sms_id;
    string msg_id;
    string msg = "";
    SqlDataAdapter da;
    SqlCommand cmd;
    DataSet ds;
    Hashtable hat = new Hashtable();
    string strvalue = string.Empty;
    int count = 0;
    bool boolfromtime;
    bool boolFromTime;
    bool boolfromTime;
    bool booltotime;
    #endregion DECLARATIONS
    #region Page Event
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            
            // Session["collegecode"] must be set before the first request; a missing value throws
            // here. The value is read only on the first load.
            usercollegecode = Session["collegecode"].ToString();
            ddlcollege.SelectedIndex = ddlcollege.Items.IndexOf(ddlcollege.Items.FindByValue(Session["collegecode"].ToString()));

            bindcollege();
            lblcollege.Visible = false;
            ddlcollege.Visible = false;

            rdbtnstudent.Checked = true;
            // The handler is called directly so that the student filters, the degree, batch and
            // branch lists and the type list are populated on the first load, without a postback.
            rdbtnstudent_CheckedChanged(sender, e);
            Button2.Visible = false;
            // checkbox() returns nothing, so the click is not cancelled. The client-side
            // visibility changes happen first, and then the AutoPostBack runs
            // rdbtnsmsGroup_CheckedChanged.
            chksmsgroup.Attributes.Add("onclick", "return checkbox(this)");

            // Staff ranks are loaded first, then student ranks, each through its own helper.
            rank();
        }
    }
    #endregion Page Event
    #region rank
    public void rank()
    {
        staff_rank();
        student_rank();

    }
    #endregion
    #region Radio Button Events
    protected void rdbtnstudent_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnstudent.Checked == true)
        {
            lbldeg.Visible = true;
            tbdeg.Visible = true;
            lblbatch.Visible = true;
            tbbat.Visible = true;
            lbl_Date.Visible = true;
            Txtdate.Visible = true;
            pbranch.Style.Add("visibility", "visible");
            Chkdeg.Items.Clear();
            Chkbat.Items.Clear();
            loadstuddegree();
            loadstudbatch();
            chklstbranch.Items.Clear();
            loadstudentbrach();
            lblrank.Visible = true;
            chklsrank.Visible = true;
            txtrank.Visible = true;
            // The rank controls are shown only while ddlrank is visible. ddlrank is then cleared
            // and refilled for the current audience.
            if (ddlrank.Visible == false)
            {
                lblrank.Visible = false;
                chklsrank.Visible = false;
                txtrank.Visible = false;
            }
            else
            {
                ddlrank.Items.Clear();
                student_rank();
            }

          
            ddltype.Items.Clear();
            ListItem items = new ListItem("Select", "0");
            ddltype.Items.Add(items);
            items = new ListItem("Current", "1");
            ddltype.Items.Add(items);
            items = new ListItem("Delete", "2");
            ddltype.Items.Add(items);
            // "History" (value 3) is appended only while the student radio button is checked.
            // Current (value 1) is always the default selection.
            items = new ListItem("History", "3");

             
            if (rdbtnstudent.Checked == true)
            {
                ddltype.Items.Add(items);
            }

            ddltype.SelectedValue = "1";
        }
    }
    protected void rdbtnstaff_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnstaff.Checked == true)
        {
            lbldeg.Visible = false;
            tbdeg.Visible = false;
            lblbatch.Visible = false;
            tbbat.Visible = false;
            lbl_Date.Visible = false;
            Txtdate.Visible = false;
            Chkbat.Items.Clear();
            Chkdeg.Items.Clear();
            // Staff have no degree or batch, so those controls are hidden and their lists emptied.
            // The branch panel is hidden through a style rather than Visible, so the control still
            // renders.
            pbranch.Style.Add("visibility", "hidden");
            chklstbranch.Items.Clear();
            loadstaffbranch();
            lblrank.Visible = true;
            chklsrank.Visible = true;
            txtrank.Visible = true;
            if (ddlrank.Visible == false)
            {
                lblrank.Visible = false;
                chklsrank.Visible = false;
                txtrank.Visible = false;
            }
            else
            {
                ddlrank.Items.Clear();
                staff_rank();
            }

            
            ddltype.Items.Clear();
            ListItem items = new ListItem("Select", "0");
            ddltype.Items.Add(items);
            items = new ListItem("Current", "1");
            ddltype.Items.Add(items);
            items = new ListItem("Delete", "2");
            ddltype.Items.Add(items);
            items = new ListItem("History", "3");


            // This test reads the student radio button, so the History option depends on that
            // button's state, not on the staff button.
            if (rdbtnstudent.Checked == true)
            {
                ddltype.Items.Add(items);
            }

            ddltype.SelectedValue = "1";
        }
    }
    #endregion Radio Button Events
    #region Group button Events

    protected void rdbtnsmsGroup_CheckedChanged(object sender, EventArgs e)
    {
        loadsmsgroup();
    }
    #endregion Group button Events
    #region Degree and Branch Events
    protected void Chkdeg_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rdbtnstudent.Checked == true)
        {
            tbdeg.Text = "";
            hat.Clear();
            string date = dateformate();
            for (int i = 0; i < Chkdeg.Items.Count; i++)
            {
                if (Chkdeg.Items[i].Selected == true)
                {
                    strvalue = "";
                    // count is an instance field, so it is zero at the start of every postback.
                    // The first ticked degree therefore starts the display text, and later ones
                    // are appended with a comma.
                    if (count == 0)
                    {
                        tbdeg.Text = Chkdeg.Items[i].Text;
                        strvalue = Chkdeg.Items[i].Value;
                        // hat maps a list index to a course id. Ids already present are skipped,
                        // so duplicate values appear only once in the text. For example, ticking
                        // BSc and BCom gives "BSc,BCom".
                        hat.Add(i, strvalue);
                        count = count + 1;
                    }
                    else
                    {
                        strvalue = Chkdeg.Items[i].Value;
                        if (!hat.ContainsValue(strvalue))
                        {
                            tbdeg.Text = tbdeg.Text + ',' + Chkdeg.Items[i].Text;
                            hat.Add(i, strvalue);
                        }

                    }
                }
            }
            // An empty selection clears both the batch list and its text. A single degree takes
            // the path without a comma.
            if (tbdeg.Text != "")
            {
                if (tbdeg.Text.Contains(','))
                {
                    // boolbat stays true once one course has returned batch years. When several
                    // degrees are ticked, Chkbat therefore holds only the years of the first
                    // course that has any, not the union of all of them.
                    bool boolbat = false;
                    Chkbat.Items.Clear();
                    tbbat.Text = "";
                    // The comma-joined display text is split back into course names, and each name
                    // is looked up again in the current session college.
                    string[] strspildegree = tbdeg.Text.Split(',');

                    for (int i = 0; i <= strspildegree.GetUpperBound(0); i++)
                    {

                        // con.Close() before each Fill leaves the connection closed, so the
                        // adapter opens it for this query and closes it again afterwards. Every
                        // query on this page relies on that.
                        cmd = new SqlCommand("select Course_Id from Degree d,Course c where c.College_Code=d.college_code  and d.Course_Id=c.Course_Id  and d.college_code=@collegecode and c.Course_Name=@coursename", con);
                        cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                        cmd.Parameters.AddWithValue("@coursename", strspildegree[i]);
                        con.Close();
                        da = new SqlDataAdapter(cmd);
                        ds = new DataSet();
                        da.Fill(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                            {
                                if (boolbat == false)
                                {
                                    strvalue = ds.Tables[0].Rows[row]["Course_Id"].ToString();
                                    // Batch years come from registrations that match the filters
                                    // written here: cc=0, DelFlag=0 and exam_flag not 'debar'.
                                    // Years are listed newest first.
                                    cmd = new SqlCommand("select distinct(batch_year) from registration where cc=0 and DelFlag=0 and exam_flag<>'debar' and degree_code in(select distinct Degree_Code from Degree d,Course c,Department dp where c.Course_Id=d.Course_Id and dp.Dept_Code=d.Dept_Code and c.Course_Id=@courseid  and d.college_code=@collegecode and DATEDIFF(d, leave_date, @date) <= 0 or leave_date='' or leave_date is null) and college_code =@collegecode order by batch_year desc", con);
                                    cmd.Parameters.AddWithValue("@courseid", strvalue);
                                    cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                                    cmd.Parameters.AddWithValue("@date", date ?? "");
                                    con.Close();
                                    da = new SqlDataAdapter(cmd);
                                    ds = new DataSet();
                                    da.Fill(ds);
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        boolbat = true;
                                        for (int row1 = 0; row1 < ds.Tables[0].Rows.Count; row1++)
                                        {
                                            Chkbat.Items.Add(ds.Tables[0].Rows[row1]["batch_year"].ToString());
                                            // The list widens by 15 pixels for each year added.
                                            // For example, four years widen it by 60 pixels beyond
                                            // its width before the loop.
                                            Chkbat.Width += 15;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
                else
                {
                    Chkbat.Items.Clear();
                    tbbat.Text = "";

                    cmd = new SqlCommand("select Course_Id from Degree d,Course c where c.College_Code=d.college_code  and d.Course_Id=c.Course_Id  and d.college_code=@collegecode and c.Course_Name =@coursename", con);
                    cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                    cmd.Parameters.AddWithValue("@coursename", tbdeg.Text);
                    con.Close();
                    da = new SqlDataAdapter(cmd);
                    ds = new DataSet();
                    da.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int rowdc = 0; rowdc < ds.Tables[0].Rows.Count; rowdc++)
                        {
                            strvalue = ds.Tables[0].Rows[rowdc]["Course_Id"].ToString();
                            cmd = new SqlCommand("select distinct(batch_year) from registration where cc=0 and DelFlag=0 and exam_flag<>'debar' and degree_code in(select distinct Degree_Code from Degree d,Course c,Department dp where c.Course_Id=d.Course_Id and dp.Dept_Code=d.Dept_Code and c.Course_Id=@courseid  and d.college_code=@collegecode and DATEDIFF(d, leave_date, @date) <= 0 or leave_date='' or leave_date is null) and college_code =@collegecode order by batch_year desc", con);
                            cmd.Parameters.AddWithValue("@courseid", strvalue);
                            cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                            cmd.Parameters.AddWithValue("@date", date ?? "");
                            con.Close();
                            da = new SqlDataAdapter(cmd);
                            ds = new DataSet();
                            da.Fill(ds);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int row1 = 0; row1 < ds.Tables[0].Rows.Count; row1++)
                                {
                                    Chkbat.Items.Add(ds.Tables[0].Rows[row1]["batch_year"].ToString());
                                    Chkbat.Width += 15;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                Chkbat.Items.Clear();
                tbbat.Text = "";
            }
        }
    }
    //-------------------Branch Student---------
    protected void chklstbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rdbtnstudent.Checked == true)
        {
            // The first pass over the ticked branches only fills tbdeg to find out whether any
            // branch has a degree. The text and hat are cleared and rebuilt in the second pass
            // below.
            tbdeg.Text = "";
            hat.Clear();
            bool boolbranch = false;
            string date = dateformate();
            if (chklstbranch.Items.Count > 0)
            {
                for (int bi = 0; bi < chklstbranch.Items.Count; bi++)
                {

                    if (chklstbranch.Items[bi].Selected == true)
                    {
                        // The college comes from the dropdown while it is shown, and from the
                        // session otherwise.
                        if (ddlcollege.Visible == true)
                        {
                            cmd = new SqlCommand("select c.Course_Id,c.Course_Name,DEGREE_CODE,d.Dept_Code,d.Dept_Name from Degree dg,Course c,Department d where c.Course_Id=dg.Course_Id and dg.Dept_Code=d.Dept_Code and dg.college_code=@collegecode and d.Dept_Code in(@deptcode)", con);
                            cmd.Parameters.AddWithValue("@collegecode", ddlcollege.SelectedValue);
                        }
                        else
                        {
                            cmd = new SqlCommand("select c.Course_Id,c.Course_Name,DEGREE_CODE,d.Dept_Code,d.Dept_Name from Degree dg,Course c,Department d where c.Course_Id=dg.Course_Id and dg.Dept_Code=d.Dept_Code and dg.college_code=@collegecode and d.Dept_Code in(@deptcode)", con);
                            cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                        }
                        // @deptcode carries one branch value per query, so each ticked branch is
                        // queried on its own.
                        cmd.Parameters.AddWithValue("@deptcode", chklstbranch.Items[bi].Value);
                        con.Close();
                        da = new SqlDataAdapter(cmd);
                        ds = new DataSet();
                        da.Fill(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                            {
                                strvalue = "";
                                if (boolbranch == false)
                                {
                                    tbdeg.Text = ds.Tables[0].Rows[row]["Course_Name"].ToString();
                                    strvalue = ds.Tables[0].Rows[row]["Course_Id"].ToString();
                                    hat.Add(hat.Count, strvalue);
                                    boolbranch = true;
                                }
                                else
                                {
                                    strvalue = ds.Tables[0].Rows[row]["Course_Id"].ToString();
                                    if (!hat.ContainsValue(strvalue))
                                    {
                                        tbdeg.Text = tbdeg.Text + "," + ds.Tables[0].Rows[row]["Course_Name"].ToString();
                                        hat.Add(hat.Count, strvalue);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (tbdeg.Text != "")
            {
                Chkdeg.Items.Clear();
                tbdeg.Text = "";
                hat.Clear();
                Chkbat.Items.Clear();
                tbbat.Text = "";

                for (int i = 0; i < chklstbranch.Items.Count; i++)
                {
                    if (chklstbranch.Items[i].Selected == true)
                    {
                        if (ddlcollege.Visible == true)
                        {
                            cmd = new SqlCommand("select c.Course_Id,c.Course_Name,DEGREE_CODE,d.Dept_Code,d.Dept_Name from Degree dg,Course c,Department d where c.Course_Id=dg.Course_Id and dg.Dept_Code=d.Dept_Code and dg.college_code=@collegecode and d.Dept_Code in(@deptcode)", con);
                            cmd.Parameters.AddWithValue("@collegecode", ddlcollege.SelectedValue);
                        }
                        else
                        {
                            cmd = new SqlCommand("select c.Course_Id,c.Course_Name,DEGREE_CODE,d.Dept_Code,d.Dept_Name from Degree dg,Course c,Department d where c.Course_Id=dg.Course_Id and dg.Dept_Code=d.Dept_Code and dg.college_code=@collegecode and d.Dept_Code in(@deptcode)", con);
                            cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                        }
                        cmd.Parameters.AddWithValue("@deptcode", chklstbranch.Items[i].Value);
                        con.Close();
                        da = new SqlDataAdapter(cmd);
                        ds = new DataSet();
                        da.Fill(ds);
                        string strdegree = "";
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Only the DEGREE_CODE of the last returned row is kept for the
                            // lookups that follow.
                            for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                            {
                                strdegree = ds.Tables[0].Rows[row]["DEGREE_CODE"].ToString();

                            }
                        }
                        if (strdegree.Trim() != "")
                        {
                            cmd = new SqlCommand("select c.Course_Id,c.Course_Name,DEGREE_CODE,d.Dept_Code,d.Dept_Name from Degree dg,Course c,Department d where c.Course_Id=dg.Course_Id and dg.Dept_Code=d.Dept_Code and dg.college_code=@collegecode and dg.Degree_Code=@degreecode", con);
                            cmd.Parameters.AddWithValue("@collegecode", ddlcollege.SelectedValue);
                            cmd.Parameters.AddWithValue("@degreecode", strdegree);
                            con.Close();
                            da = new SqlDataAdapter(cmd);
                            ds = new DataSet();
                            da.Fill(ds);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int row1 = 0; row1 < ds.Tables[0].Rows.Count; row1++)
                                {
                                    strvalue = ds.Tables[0].Rows[row1]["Course_Id"].ToString();
                                    if (!hat.ContainsValue(strvalue))
                                    {
                                        tbdeg.Text = ds.Tables[0].Rows[row1]["Course_Name"].ToString();
                                        strvalue = ds.Tables[0].Rows[row1]["Course_Id"].ToString();
                                        hat.Add(hat.Count, strvalue);
                                    }
                                }
                            }

                            cmd = new SqlCommand("select distinct c.Course_Name,c.Course_Id from Degree d,Course c where c.Course_Id=d.Course_Id and d.college_code=@collegecode", con);
                            cmd.Parameters.AddWithValue("@collegecode", ddlcollege.SelectedValue);
                            con.Close();
                            da = new SqlDataAdapter(cmd);
                            ds = new DataSet();
                            da.Fill(ds);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Chkdeg is rebound to every course of the selected college. After
                                // that, only the courses collected in hat are ticked again.
                                Chkdeg.DataSource = ds;
                                Chkdeg.DataTextField = "Course_Name";
                                Chkdeg.DataValueField = "Course_Id";
                                Chkdeg.DataBind();
                                Chkdeg.SelectedIndex = 0;

                                for (int rd = 0; rd < Chkdeg.Items.Count; rd++)
                                {
                                    strvalue = "";
                                    if (count == 0)
                                    {
                                        strvalue = Chkdeg.Items[rd].Value;
                                        if (hat.ContainsValue(strvalue))
                                        {
                                            Chkdeg.Items[rd].Selected = true;
                                            count = count + 1;
                                        }
                                    }
                                    else
                                    {
                                        strvalue = Chkdeg.Items[rd].Value;
                                        if (hat.ContainsValue(strvalue))
                                        {
                                            Chkdeg.Items[rd].Selected = true;
                                        }
                                    }
                                }
                            }

                            bool bool_btyear = false;

                            // This batch query is filtered by college and leave date but not by
                            // course. It fills Chkbat at most once per branch, because bool_btyear
                            // is set after the first successful fill.
                            cmd = new SqlCommand("select distinct(batch_year) from registration where cc=0 and DelFlag=0 and exam_flag<>'debar' and degree_code in(select distinct Degree_Code from Degree d,Course c,Department dp where c.Course_Id=d.Course_Id and dp.Dept_Code=d.Dept_Code   and d.college_code=@collegecode and DATEDIFF(d, leave_date, @date) <= 0 or leave_date='' or leave_date is null) and college_code =@collegecode order by batch_year desc", con);
                            cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                            cmd.Parameters.AddWithValue("@date", date ?? "");
                            con.Close();
                            da = new SqlDataAdapter(cmd);
                            ds = new DataSet();
                            da.Fill(ds);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int row1 = 0; row1 < ds.Tables[0].Rows.Count; row1++)
                                {
                                    if (bool_btyear == false)
                                    {
                                        // The command built above is filled a second time here.
                                        // The outer row loop only ensures that at least one row
                                        // exists.
                                        Chkbat.Items.Clear();
                                        tbbat.Text = "";
                                        con.Close();
                                        da = new SqlDataAdapter(cmd);
                                        ds = new DataSet();
                                        da.Fill(ds);
                                        if (ds.Tables[0].Rows.Count > 0)
                                        {
                                            bool_btyear = true;
                                            for (int row2 = 0; row2 < ds.Tables[0].Rows.Count; row2++)
                                            {
                                                Chkbat.Items.Add(ds.Tables[0].Rows[row2]["batch_year"].ToString());
                                                Chkbat.Width += 15;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }
    }
    #endregion Degree and Branch Events

    #region Registration Date format Events
    public string dateformate()
    {
        string fromdate;
        string[] splitdate = System.DateTime.Now.ToLongDateString().Split(',');
        string[] split = splitdate[1].Split(' ');
        string[] tempDate = System.DateTime.Now.ToString().Split(' ');
        string[] Mintemp = tempDate[1].Split(':');
        string time = tempDate[2];
        DateTime dt = new DateTime();
        dt = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
        // ReturnMonth gives a month name for 1 to 12, and that name replaces the month part of the
        // split date.
        string monthname = ReturnMonth(dt.Month.ToString());
        if (monthname != "" && monthname != null)
        {
            split[0] = monthname;
        }
        string day = Weekofday(System.DateTime.Now.DayOfWeek.ToString());
        if (day == "" || day == null)
        {
            day = System.DateTime.Now.DayOfWeek.ToString();
        }
        fromdate = split[1] + "/" + split[0] + "/" + split[2];
        // The day/month/year string is then passed through ret_day_v_to_short before it is
        // returned.
        fromdate = ret_day_v_to_short(fromdate.ToString());
        return fromdate;
    }
    /// <summary>
    /// Maps a full English weekday name to its three-letter form. Any other input returns null.
    /// </summary>
    public string Weekofday(string dayof)
    {
        if (dayof == "Monday")
        {
            dayof = "Mon";
        }
        else if (dayof == "Tuesday")
        {
            dayof = "Tue";
        }
        else if (dayof == "Wednesday")
        {
            dayof = "Wed";
        }
        else if (dayof == "Thursday")
        {
            dayof = "Thu";
        }
        else if (dayof == "Friday")
        {
            dayof = "Fri";
        }
        else if (dayof == "Saturday")
        {
            dayof = "Sat";
        }
        else if (dayof == "Sunday")
        {
            dayof = "Sun";
        }
        else
        {
            dayof = null;
        }
        return dayof;
    }
    /// <summary>
    /// Maps "1" to "12" to English month names. Any other string, including "01", is returned
    /// unchanged.
    /// </summary>
    public string ReturnMonth(string mon)
    {
        if (mon == "1")
        {
            mon = "January";
        }
        else if (mon == "2")
        {
            mon = "February";
        }
        else if (mon == "3")
        {
            mon = "March";
        }
        else if (mon == "4")
        {
            mon = "April";
        }
        else if (mon == "5")
        {
            mon = "May";
        }
        else if (mon == "6")
        {
            mon = "June";
        }
        else if (mon == "7")
        {
            mon = "July";
        }
        else if (mon == "8")
        {
            mon = "August";
        }
        else if (mon == "9")
        {
            mon = "September";
        }
        else if (mon == "10")
        {
            mon = "October";
        }
        else if (mon == "11")
        {
            mon = "November";
        }
        else if (mon == "12")
        {
            mon = "December";
        }
        return mon;
    }
    /// <summary>
    /// Any failure while loading colleges is swallowed, which leaves ddlcollege empty.
    /// </summary>
    private void bindcollege()
    {
        try
        {
            ddlcollege.Items.Clear();
            DataSet ds = new DataSet();
            ds.Clear();
            // All rows of collinfo are listed, unfiltered; the text is collname and the value is
            // college_code.
            da = new SqlDataAdapter("select collname,college_code from collinfo", con);
            da.Fill(ds);
            if (ds.Tables[0].Rows.Count > 0)
            {
                ddlcollege.DataSource = ds;
                ddlcollege.DataTextField = "collname";
                ddlcollege.DataValueField = "college_code";
                ddlcollege.DataBind();
            }
        }
        catch
        {
        }
    }
    #endregion Registration Date format Events

    #region Chk_Selectall_Checked_Events
    protected void Chkbatsel_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnstudent.Checked == true)
        {
            if (Chkbatsel.Checked == true)
            {
                tbbat.Text = "";
                // Select All ticks every batch and rebuilds tbbat as a comma list in list order.
                // The batch handler then runs as if the user had changed the selection.
                for (int i = 0; i < Chkbat.Items.Count; i++)
                {
                    Chkbat.Items[i].Selected = true;
                    if (tbbat.Text == "")
                    {
                        tbbat.Text = Chkbat.Items[i].Text;
                    }
                    else
                    {
                        tbbat.Text = tbbat.Text + ',' + Chkbat.Items[i].Text;
                    }
                }
                Chkbat_SelectedIndexChanged(sender, e);
            }
            else
            {
                for (int i = 0; i < Chkbat.Items.Count; i++)
                {
                    Chkbat.Items[i].Selected = false;
                    // The placeholder text is set inside the loop, so with an empty batch list
                    // tbbat keeps its previous text.
                    tbbat.Text = "--Select--";
                }
                Chkbat_SelectedIndexChanged(sender, e);
            }
        }
    }
    protected void chkbranch_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnstudent.Checked == true)
        {
            if (chkbranch.Checked == true)
            {
                tbdeg.Text = "";
                // Select All on branches rebuilds tbdeg from the branch names. The branch handler
                // then replaces tbdeg with degree names for students.
                for (int i = 0; i < chklstbranch.Items.Count; i++)
                {
                    chklstbranch.Items[i].Selected = true;
                    if (tbdeg.Text == "")
                    {
                        tbdeg.Text = chklstbranch.Items[i].Text;
                    }
                    else
                    {
                        tbdeg.Text = tbdeg.Text + ',' + chklstbranch.Items[i].Text;
                    }
                }
                chklstbranch_SelectedIndexChanged(sender, e);
            }
            else
            {
                for (int i = 0; i < chklstbranch.Items.Count; i++)
                {
                    chklstbranch.Items[i].Selected = false;
                    // Clearing the branches does not run the branch handler, so the degree and
                    // batch lists keep their current content.
                    tbdeg.Text = "--Select--";
                }
            }
        }
        else if (rdbtnstaff.Checked == true)
        {
            if (chkbranch.Checked == true)
            {
                tbdeg.Text = "";
                for (int i = 0; i < chklstbranch.Items.Count; i++)
                {
                    chklstbranch.Items[i].Selected = true;
                    if (tbdeg.Text == "")
                    {
                        tbdeg.Text = chklstbranch.Items[i].Text;
                    }
                    else
                    {
                        tbdeg.Text = tbdeg.Text + ',' + chklstbranch.Items[i].Text;
                    }
                }
                chklstbranch_SelectedIndexChanged(sender, e);
            }
            else
            {
                for (int i = 0; i < chklstbranch.Items.Count; i++)
                {
                    chklstbranch.Items[i].Selected = false;
                    tbdeg.Text = "--Select--";
                }
            }
        }
    }
    /// <summary>
    /// Same select-all as chkbranch_CheckedChanged, for staff only. It reads the chkbranch
    /// checkbox, not a separate one.
    /// </summary>
    protected void chkbranchstaff_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnstaff.Checked == true)
        {
            if (chkbranch.Checked == true)
            {
                tbdeg.Text = "";
                for (int i = 0; i < chklstbranch.Items.Count; i++)
                {
                    chklstbranch.Items[i].Selected = true;
                    if (tbdeg.Text == "")
                    {
                        tbdeg.Text = chklstbranch.Items[i].Text;
                    }
                    else
                    {
                        tbdeg.Text = tbdeg.Text + ',' + chklstbranch.Items[i].Text;
                    }
                }
                chklstbranch_SelectedIndexChanged(sender, e);
            }
            else
            {
                for (int i = 0; i < chklstbranch.Items.Count; i++)
                {
                    chklstbranch.Items[i].Selected = false;
                    tbdeg.Text = "--Select--";
                }
            }
        }
    }

    protected void Chkdegsel_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnstudent.Checked == true)
        {
            if (Chkdegsel.Checked == true)
            {
                tbdeg.Text = "";
                for (int i = 0; i < Chkdeg.Items.Count; i++)
                {
                    Chkdeg.Items[i].Selected = true;
                    if (tbdeg.Text == "")
                    {
                        tbdeg.Text = Chkdeg.Items[i].Text;
                    }
                    else
                    {
                        tbdeg.Text = tbdeg.Text + ',' + Chkdeg.Items[i].Text;
                    }
                }
                Chkdeg_SelectedIndexChanged(sender, e);
            }
            else
            {
                for (int i = 0; i < Chkdeg.Items.Count; i++)
                {
                    Chkdeg.Items[i].Selected = false;
                    tbdeg.Text = "--Select--";
                }
                // Unticking all degrees also empties the batch list, because batches are derived
                // from the ticked degrees.
                Chkbat.Items.Clear();
            }
        }
    }
    #endregion Chk_Selectall_Checked_Events

    #region
    /// <summary>
    /// Type 1 (Current) and 3 (History) show Send and the status filter. Type 2 (Delete) and 0
    /// (Select) show Delete and hide the status filter.
    /// </summary>
    protected void ddltype_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddltype.SelectedValue == "1")
        {
            btnsend.Visible = true;
            btndelete.Visible = false;
            lblstatus.Visible = true;
            ddlstatus.Visible = true;
        }
        if (ddltype.SelectedValue == "2")
        {
            btnsend.Visible = false;
            btndelete.Visible = true;
            lblstatus.Visible = false;
            ddlstatus.Visible = false;
        }
        if (ddltype.SelectedValue == "3")
        {
            btnsend.Visible = true;
            btndelete.Visible = false;
            lblstatus.Visible = true;
            ddlstatus.Visible = true;
        }
        if (ddltype.SelectedValue == "0")
        {
            btnsend.Visible = false;
            btndelete.Visible = true;
            lblstatus.Visible = false;
            ddlstatus.Visible = false;
        }
        // With group "All Student" (value 0), a default audience is picked automatically. Students
        // get either the first semester when conjuction is shown, or all batches. Staff get the
        // first designation. Each choice runs its change handler.
        if (ddlbank.SelectedValue == "0")
        {
            if (rdbtnstudent.Checked == true)
            {

                if (conjuction.Visible == true)
                {
                    if (chklistsem.Items.Count > 0)
                    {
                        chklistsem.Items[0].Selected = true;
                        chklistsem_SelectedIndexChanged(sender, e);

                    }
                }
                else
                {
                    if (Chkbat.Items.Count > 0)
                    {

                        Chkbatsel.Checked = true;
                        Chkbatsel_CheckedChanged(sender, e);
                    }
                }
            }

            else
            {
                if (chklstdesignation.Items.Count > 0)
                {
                    chklstdesignation.Items[0].Selected = true;
                    chklstdesignation_SelectedIndexChanged(sender, e);

                }

            }

            // For staff, Send is always shown here, whatever type was chosen above.
            if (rdbtnstaff.Checked == true)
            {
                btnsend.Visible = true;
                btndelete.Visible = false;
            }
        }
    }
    #endregion

    protected void ddlcollege_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Unticks each college code in turn until it reaches the one matching the dropdown, ticks
        // that one and stops. Codes after the match keep their earlier state.
        for (int i = 0; i < chkcollegecode.Items.Count; i++)
        {
            chkcollegecode.Items[i].Selected = false;
            if (ddlcollege.SelectedValue == chkcollegecode.Items[i].Value)
            {
                chkcollegecode.Items[i].Selected = true;
                break;
            }
        }

        // A college change clears everything derived from the old college: branches are reloaded,
        // degrees and batches emptied, and the date and display texts reset.
        chklstbranch.Items.Clear();
        loadstudentbrach();
        Chkbat.Items.Clear();
        Chkdeg.Items.Clear();
        Txtdate.Text = "";
        tbdeg.Text = "";
        tbbat.Text = "";
        // msg is reset only for this request, because page fields are rebuilt on every postback.
        msg = "";
    }

    /// <summary>
    /// Ticks the college code equal to the first ticked branch value and stops at the first match.
    /// Codes are never unticked here.
    /// </summary>
    protected void chkbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        for (int j = 0; j < chkcollegecode.Items.Count; j++)
        {
            if (chklstbranch.SelectedValue == chkcollegecode.Items[j].Value)
            {
                chkcollegecode.Items[j].Selected = true;
                break;
            }
        }
    }
}
