/*
 * Picks an audience of students, staff or SMS group members, lists it in FpSpread2 and sends each
 * ticked row an SMS through an HTTP gateway or an e-mail, recording every attempt. The first load
 * binds the college's filter lists. Postbacks narrow degrees, branches and batches, while
 * selectall and selectedtext keep each Select All box, list and text box in step. Go builds one
 * parameterised query: collegecommand creates the shared cmd, then addfilter and addrankfilter add
 * parameters to it, so they must run in that order. SMS purposes, templates, message history,
 * voice files and an Excel export share the same connection and fields.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Net.Mail;

public partial class MessageSenderReport : System.Web.UI.Page
{
    #region DECLARATIONS
    static string usercollegecode;
    /// <summary>
    /// Holds the gateway reply of the last sendsms call, which record reads for the SMS row written
    /// right after it; it is empty after a failed request.
    /// </summary>
    string sms_id;
    string msg_id;
    string msg = "";
    /// <summary>
    /// One connection per page instance. filldataset closes it before each Fill, and execute opens
    /// it only around a single ExecuteNonQuery.
    /// </summary>
    SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["con"].ConnectionString);
    SqlDataAdapter da;
    /// <summary>
    /// The command being built. collegecommand replaces it, and addfilter, addrankfilter and the
    /// handlers add parameters to whatever it holds at that moment, so a query must be finished and
    /// run before the next collegecommand call.
    /// </summary>
    SqlCommand cmd;
    DataSet ds;
    /// <summary>
    /// Holds the course ids gathered while the degree or branch selection is rebuilt, checked
    /// through ContainsValue so a course is not listed twice. It starts empty on each request and
    /// the handlers clear it again before use.
    /// </summary>
    Hashtable hat = new Hashtable();
    string strvalue = string.Empty;
    /// <summary>
    /// Zero until the first ticked degree of a request is met, so that degree sets tbdeg and later
    /// ones are appended with a comma.
    /// </summary>
    int count = 0;
    bool boolfromtime;
    bool boolFromTime;
    bool boolfromTime;
    bool booltotime;
    #endregion DECLARATIONS
    #region Page Event
    protected void Page_Load(object sender, EventArgs e)
    {
        // Everything below runs on the first request only; on postbacks the lists are not reloaded
        // here.
        if (!Page.IsPostBack)
        {
            
            // The lookups below also read Session["collegecode"] directly through collegecommand,
            // so both must name the same college.
            usercollegecode = Session["collegecode"].ToString();

            bindcollege();
            // Preselects the session college. If FindByValue finds nothing, IndexOf gives -1,
            // which leaves nothing selected.
            ddlcollege.SelectedIndex = ddlcollege.Items.IndexOf(ddlcollege.Items.FindByValue(Session["collegecode"].ToString()));
            // With the college picker hidden, the branch handlers take their college from the
            // session rather than from ddlcollege.
            lblcollege.Visible = false;
            ddlcollege.Visible = false;

            rdbtnstudent.Checked = true;
            // The handler is called by hand so the student layout, the degree, batch and branch
            // lists and the type list are set up without waiting for a click.
            rdbtnstudent_CheckedChanged(sender, e);
            Button2.Visible = false;
            // The client-side visibility changes happen first, and then the AutoPostBack runs
            // rdbtnsmsGroup_CheckedChanged, even when checkbox() meets a control that is not rendered.
            chksmsgroup.Attributes.Add("onclick", "try { checkbox(this); } catch (e) { }");

            // Each loader binds its own lists from the session college through bindlist, and none
            // of them reads another loader's result.
            rank();
            loadsection();
            loadreligion();
            loadpurpose();
            loadcredit();
            loadyearsem();
        }
    }
    #endregion Page Event
    #region rank
    public void rank()
    {
        // Both calls rebind the same chklsrank and ddlrank, so after rank() they hold the student
        // ranks.
        staff_rank();
        student_rank();

    }
    #endregion
    #region Radio Button Events
    protected void rdbtnstudent_CheckedChanged(object sender, EventArgs e)
    {
        // The handler runs when the button is turned off as well; only the ticked case changes the
        // layout.
        if (rdbtnstudent.Checked == true)
        {
            rdbtnstaff.Checked = false;
            lbldeg.Visible = true;
            tbdeg.Visible = true;
            lblbatch.Visible = true;
            tbbat.Visible = true;
            lbl_Date.Visible = true;
            Txtdate.Visible = true;
            // The branch panel is switched through the CSS visibility style, so it keeps its space
            // in the layout, unlike the Visible flags that drop a control from the output.
            pbranch.Style.Add("visibility", "visible");
            Chkdeg.Items.Clear();
            Chkbat.Items.Clear();
            // Degrees and batches are rebound for the whole session college before any branch
            // narrows them.
            loadstuddegree();
            loadstudbatch();
            chklstbranch.Items.Clear();
            loadstudentbrach();
            lblrank.Visible = true;
            chklsrank.Visible = true;
            txtrank.Visible = true;
            // The rank list and its text box follow ddlrank. While ddlrank is hidden the rank
            // filter stays off; otherwise student_rank refills both chklsrank and ddlrank.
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

          
            // Type values are 0 Select, 1 Current, 2 Delete and 3 History;
            // ddltype_SelectedIndexChanged and loadhistory switch on these values.
            ddltype.Items.Clear();
            ListItem items = new ListItem("Select", "0");
            ddltype.Items.Add(items);
            items = new ListItem("Current", "1");
            ddltype.Items.Add(items);
            items = new ListItem("Delete", "2");
            ddltype.Items.Add(items);
            items = new ListItem("History", "3");

             
            // History is offered to students; inside this branch the check is already true, so
            // History is added here.
            if (rdbtnstudent.Checked == true)
            {
                ddltype.Items.Add(items);
            }

            // Choosing Current in code raises no SelectedIndexChanged, so the buttons keep their
            // state until the user changes the type.
            ddltype.SelectedValue = "1";
        }
    }
    protected void rdbtnstaff_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnstaff.Checked == true)
        {
            rdbtnstudent.Checked = false;
            // Button2 shows for staff; loadsmsgroup also shows it while the SMS group box is
            // ticked.
            Button2.Visible = true;
            lbldeg.Visible = false;
            tbdeg.Visible = false;
            lblbatch.Visible = false;
            tbbat.Visible = false;
            lbl_Date.Visible = false;
            Txtdate.Visible = false;
            Chkbat.Items.Clear();
            Chkdeg.Items.Clear();
            // Hidden by style only, so the branch list keeps its place; for staff the departments
            // are loaded into it and copied to CheckBoxList1.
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


            // rdbtnstudent was set false above, so History is not added and the staff type list
            // ends at Delete.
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
        // loadsmsgroup switches the filter and group panels and rebinds ddlsmsgroup, so each tick
        // or untick also resets the chosen group to the first one.
        loadsmsgroup();
    }
    #endregion Group button Events
    #region Degree and Branch Events
    protected void Chkdeg_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only students have degrees; for staff Chkdeg was cleared and nothing happens here.
        if (rdbtnstudent.Checked == true)
        {
            tbdeg.Text = "";
            // Here hat is keyed by item index, so each ticked degree is added once and the texts
            // join in list order: ticking items A and C gives "A,C".
            hat.Clear();
            string date = dateformate();
            for (int i = 0; i < Chkdeg.Items.Count; i++)
            {
                if (Chkdeg.Items[i].Selected == true)
                {
                    strvalue = "";
                    // count is zero on a fresh request, so the first ticked degree replaces
                    // tbdeg's text and the later ones are appended.
                    if (count == 0)
                    {
                        tbdeg.Text = Chkdeg.Items[i].Text;
                        strvalue = Chkdeg.Items[i].Value;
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
            // Batches follow the ticked degrees. With none ticked, the batches are cleared. With
            // one, its name is looked up alone. With several, the names are split back out of
            // tbdeg.
            if (tbdeg.Text != "")
            {
                if (tbdeg.Text.Contains(','))
                {
                    bool boolbat = false;
                    Chkbat.Items.Clear();
                    tbbat.Text = "";
                    // Each name is matched by Course_Name against the session college's degrees to
                    // find its Course_Id.
                    string[] strspildegree = tbdeg.Text.Split(',');

                    // After one course has produced batch years, boolbat stops further batch
                    // lookups, so with several degrees Chkbat shows the batches of the first
                    // course that has any.
                    for (int i = 0; i <= strspildegree.GetUpperBound(0); i++)
                    {

                        cmd = new SqlCommand("select c.Course_Id from Degree d,Course c where c.College_Code=d.college_code  and d.Course_Id=c.Course_Id  and d.college_code=@collegecode and c.Course_Name=@coursename", con);
                        cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                        cmd.Parameters.AddWithValue("@coursename", strspildegree[i]);
                        // Fill opens a closed connection and closes it again, so closing first
                        // leaves con closed after each lookup.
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
                                    // Lists the batch years of undebarred, non-deleted
                                    // registrations in degrees of this course whose leave_date is
                                    // empty or falls on or after today. DATEDIFF(d, leave_date,
                                    // @date) <= 0 means today is not later than leave_date.
                                    cmd = new SqlCommand("select distinct(batch_year) from registration where cc=0 and DelFlag=0 and exam_flag<>'debar' and degree_code in(select distinct Degree_Code from Degree d,Course c,Department dp where c.Course_Id=d.Course_Id and dp.Dept_Code=d.Dept_Code and c.Course_Id=@courseid  and d.college_code=@collegecode and (DATEDIFF(d, leave_date, @date) <= 0 or leave_date='' or leave_date is null)) and college_code =@collegecode order by batch_year desc", con);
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
                                            // Each batch year widens the list by 15 pixels, so
                                            // five years add 75 pixels to its width.
                                            Chkbat.Width = new Unit(Chkbat.Width.Value + 15, UnitType.Pixel);
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
                else
                {
                    // With one degree ticked, every Course_Id of that name adds its batch years;
                    // there is no first-match stop as in the case of several degrees.
                    Chkbat.Items.Clear();
                    tbbat.Text = "";

                    cmd = new SqlCommand("select c.Course_Id from Degree d,Course c where c.College_Code=d.college_code  and d.Course_Id=c.Course_Id  and d.college_code=@collegecode and c.Course_Name =@coursename", con);
                    cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
                    cmd.Parameters.AddWithValue("@coursename", tbdeg.Text);
                    con.Close();
                    da = new SqlDataAdapter(cmd);
                    ds = new DataSet();
                    da.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataTable dtcourse = ds.Tables[0];
                        for (int rowdc = 0; rowdc < dtcourse.Rows.Count; rowdc++)
                        {
                            strvalue = dtcourse.Rows[rowdc]["Course_Id"].ToString();
                            cmd = new SqlCommand("select distinct(batch_year) from registration where cc=0 and DelFlag=0 and exam_flag<>'debar' and degree_code in(select distinct Degree_Code from Degree d,Course c,Department dp where c.Course_Id=d.Course_Id and dp.Dept_Code=d.Dept_Code and c.Course_Id=@courseid  and d.college_code=@collegecode and (DATEDIFF(d, leave_date, @date) <= 0 or leave_date='' or leave_date is null)) and college_code =@collegecode order by batch_year desc", con);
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
                                    Chkbat.Width = new Unit(Chkbat.Width.Value + 15, UnitType.Pixel);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With no degree ticked, the batch list and its text are emptied.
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
            tbdeg.Text = "";
            // Two passes follow. The first only learns whether any ticked branch has a course; the
            // second rebuilds degrees and batches from scratch.
            hat.Clear();
            bool boolbranch = false;
            string date = dateformate();
            if (chklstbranch.Items.Count > 0)
            {
                for (int bi = 0; bi < chklstbranch.Items.Count; bi++)
                {

                    if (chklstbranch.Items[bi].Selected == true)
                    {
                        // Both branches build the same query and differ only in where the college
                        // comes from; while ddlcollege is hidden, the session college is used.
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
                        // The IN list holds one parameter, so each query matches the single ticked
                        // department.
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
                                // The first course found sets tbdeg, and later courses are
                                // appended unless hat already holds their id. The hat keys run 0,
                                // 1, 2 and so on through hat.Count.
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
            // A non-empty tbdeg means at least one ticked branch has a course. The results of the
            // first pass are then discarded and rebuilt below.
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
                            // strdegree only tells whether the branch has a degree; the lookup
                            // below lists every degree of the branch.
                            for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
                            {
                                strdegree = ds.Tables[0].Rows[row]["DEGREE_CODE"].ToString();

                            }
                        }
                        if (strdegree.Trim() != "")
                        {
                            // Runs the same lookup with plain equality; every course of the branch
                            // not yet in hat is appended to tbdeg.
                            cmd = new SqlCommand("select c.Course_Id,c.Course_Name,DEGREE_CODE,d.Dept_Code,d.Dept_Name from Degree dg,Course c,Department d where c.Course_Id=dg.Course_Id and dg.Dept_Code=d.Dept_Code and dg.college_code=@collegecode and dg.Dept_Code=@deptcode", con);
                            cmd.Parameters.AddWithValue("@collegecode", ddlcollege.Visible == true ? ddlcollege.SelectedValue : Convert.ToString(Session["collegecode"]));
                            cmd.Parameters.AddWithValue("@deptcode", chklstbranch.Items[i].Value);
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
                                        tbdeg.Text = tbdeg.Text == "" ? ds.Tables[0].Rows[row1]["Course_Name"].ToString() : tbdeg.Text + "," + ds.Tables[0].Rows[row1]["Course_Name"].ToString();
                                        strvalue = ds.Tables[0].Rows[row1]["Course_Id"].ToString();
                                        hat.Add(hat.Count, strvalue);
                                    }
                                }
                            }

                            // Binds all courses of the college, so the degree list keeps its full
                            // range and only the branch's courses end up ticked.
                            cmd = new SqlCommand("select distinct c.Course_Name,c.Course_Id from Degree d,Course c where c.Course_Id=d.Course_Id and d.college_code=@collegecode", con);
                            cmd.Parameters.AddWithValue("@collegecode", ddlcollege.Visible == true ? ddlcollege.SelectedValue : Convert.ToString(Session["collegecode"]));
                            con.Close();
                            da = new SqlDataAdapter(cmd);
                            ds = new DataSet();
                            da.Fill(ds);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Chkdeg is rebound to every course of the college. After that, only
                                // the courses collected in hat are ticked again.
                                Chkdeg.DataSource = ds;
                                Chkdeg.DataTextField = "Course_Name";
                                Chkdeg.DataValueField = "Course_Id";
                                Chkdeg.DataBind();
                                // Clears any earlier ticks before the hat courses are ticked.
                                Chkdeg.SelectedIndex = -1;

                                for (int rd = 0; rd < Chkdeg.Items.Count; rd++)
                                {
                                    strvalue = "";
                                    // Both branches tick a course found in hat; count only marks
                                    // that one has been ticked.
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

                            // This batch query has no course or branch condition, so it returns
                            // every current batch year of the session college.
                            cmd = new SqlCommand("select distinct(batch_year) from registration where cc=0 and DelFlag=0 and exam_flag<>'debar' and degree_code in(select distinct Degree_Code from Degree d,Course c,Department dp where c.Course_Id=d.Course_Id and dp.Dept_Code=d.Dept_Code   and d.college_code=@collegecode and (DATEDIFF(d, leave_date, @date) <= 0 or leave_date='' or leave_date is null)) and college_code =@collegecode order by batch_year desc", con);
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
                                    // On the first row the same command runs again and fills
                                    // Chkbat, and bool_btyear then skips the remaining rows.
                                    // Chkbat is cleared for each ticked branch, so it ends with
                                    // one copy of the years.
                                    if (bool_btyear == false)
                                    {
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
                                                Chkbat.Width = new Unit(Chkbat.Width.Value + 15, UnitType.Pixel);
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
    /// <summary>
    /// Gives today's date as yyyy-MM-dd for the leave_date checks. Splitting the invariant "dddd, d
    /// MMMM yyyy" text on the comma and then on spaces yields an empty first part (from the space
    /// after the comma), the day, the month name and the year.
    /// </summary>
    public string dateformate()
    {
        string fromdate;
        string[] splitdate = System.DateTime.Now.ToString("dddd, d MMMM yyyy", CultureInfo.InvariantCulture).Split(',');
        string[] split = splitdate[1].Split(' ');
        // dt makes a round trip through the current culture's short date text, and only its month
        // is used.
        DateTime dt = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
        // The month name from ReturnMonth fills the empty first part; it is the same invariant
        // name already found in split[2].
        string monthname = ReturnMonth(dt.Month.ToString());
        if (monthname != "" && monthname != null)
        {
            split[0] = monthname;
        }
        // Day 5 of March gives "5/March/yyyy", which ret_day_v_to_short turns into yyyy-03-05.
        fromdate = split[1] + "/" + split[0] + "/" + split[3];
        fromdate = ret_day_v_to_short(fromdate);
        return fromdate;
    }
    /// <summary>
    /// Maps an English weekday name to its three-letter form; any other text, including a name that
    /// is already short, gives null.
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
    /// Maps "1" to "12" to English month names; other text, such as "01" or "13", comes back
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
    /// Binds every college in collinfo. Any error is swallowed and leaves ddlcollege empty, so
    /// Page_Load's preselection then finds nothing.
    /// </summary>
    private void bindcollege()
    {
        try
        {
            ddlcollege.Items.Clear();
            // This local ds hides the field, so the shared ds keeps its content.
            DataSet ds = new DataSet();
            ds.Clear();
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
            // Ticking selects every batch and lists them in tbbat. Chkbat_SelectedIndexChanged
            // then rewrites tbbat and sets Chkbatsel from the ticks, which unticks it again when
            // the list is empty.
            if (Chkbatsel.Checked == true)
            {
                tbbat.Text = "";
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
                // With an empty list the loop body does not run, so tbbat keeps its text until
                // selectedtext sets "--Select--".
                for (int i = 0; i < Chkbat.Items.Count; i++)
                {
                    Chkbat.Items[i].Selected = false;
                    tbbat.Text = "--Select--";
                }
                Chkbat_SelectedIndexChanged(sender, e);
            }
        }
    }
    /// <summary>
    /// Select All for branches. Ticking also runs chklstbranch_SelectedIndexChanged, which rebuilds
    /// degrees and batches for students and does nothing for staff. Unticking only clears the ticks
    /// and text, leaving degrees and batches as they were.
    /// </summary>
    protected void chkbranch_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbtnstudent.Checked == true)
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
        else if (rdbtnstaff.Checked == true)
        {
            // The staff case matches the student one; its text goes to tbdeg even though that box
            // is hidden for staff.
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
    /// Reads chkbranch rather than a box of its own, and repeats the staff case of
    /// chkbranch_CheckedChanged.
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
                // Chkdeg_SelectedIndexChanged rebuilds tbdeg from the ticks and loads the batches
                // of the ticked degrees.
                Chkdeg_SelectedIndexChanged(sender, e);
            }
            else
            {
                for (int i = 0; i < Chkdeg.Items.Count; i++)
                {
                    Chkdeg.Items[i].Selected = false;
                    tbdeg.Text = "--Select--";
                }
                // Unticking empties the batch list but leaves tbbat's text as it was.
                Chkbat.Items.Clear();
            }
        }
    }
    #endregion Chk_Selectall_Checked_Events

    #region
    /// <summary>
    /// Shows the controls of the chosen type. Current and History give Send and the status filter;
    /// Delete and Select give the delete button and the voice file panel, whose grid is reloaded.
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
        Div5.Visible = ddltype.SelectedValue == "2" || ddltype.SelectedValue == "0";
        panelvoice.Visible = Div5.Visible;
        if (Div5.Visible == true)
        {
            loadvoice();
        }
        // With ddlbank at 0 the audience is preselected. For students this is the first semester
        // when conjuction is shown, otherwise all batches; for staff it is the first designation.
        // Each change handler is called by hand because a tick set in code raises no event.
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

            // Here staff get Send rather than Delete, whatever the type.
            if (rdbtnstaff.Checked == true)
            {
                btnsend.Visible = true;
                btndelete.Visible = false;
            }
        }
    }
    #endregion

    /// <summary>
    /// Ticks the matching college in chkcollegecode and unticks the items before it. The loop stops
    /// at the match, so items after it keep their ticks.
    /// </summary>
    protected void ddlcollege_SelectedIndexChanged(object sender, EventArgs e)
    {
        for (int i = 0; i < chkcollegecode.Items.Count; i++)
        {
            chkcollegecode.Items[i].Selected = false;
            if (ddlcollege.SelectedValue == chkcollegecode.Items[i].Value)
            {
                chkcollegecode.Items[i].Selected = true;
                break;
            }
        }

        chklstbranch.Items.Clear();
        // loadstudentbrach binds through collegecommand, so the branches come from the session
        // college, not from the picked one.
        loadstudentbrach();
        Chkbat.Items.Clear();
        Chkdeg.Items.Clear();
        Txtdate.Text = "";
        tbdeg.Text = "";
        tbbat.Text = "";
        msg = "";
    }

    /// <summary>
    /// Ticks the chkcollegecode item whose value equals the first ticked branch's code. Other ticks
    /// stay as they were, and nothing changes when no item matches.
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

    #region Loaders
    private SqlCommand collegecommand(string sql)
    {
        cmd = new SqlCommand(sql, con);
        cmd.Parameters.AddWithValue("@collegecode", Convert.ToString(Session["collegecode"]));
        return cmd;
    }
    /// <summary>
    /// Runs a query into a fresh DataSet, which is kept in the ds field as well as returned.
    /// </summary>
    private DataSet filldataset(SqlCommand command)
    {
        con.Close();
        da = new SqlDataAdapter(command);
        ds = new DataSet();
        da.Fill(ds);
        return ds;
    }
    /// <summary>
    /// Replaces the items of any list control with the rows of the query; the first field named
    /// becomes the text, the second the value.
    /// </summary>
    private void bindlist(ListControl lst, SqlCommand command, string textfield, string valuefield)
    {
        lst.Items.Clear();
        lst.DataSource = filldataset(command);
        lst.DataTextField = textfield;
        lst.DataValueField = valuefield;
        lst.DataBind();
    }
    public void loadstuddegree()
    {
        bindlist(Chkdeg, collegecommand("select distinct c.Course_Name,c.Course_Id from Degree d,Course c where c.Course_Id=d.Course_Id and d.college_code=@collegecode order by c.Course_Id"), "Course_Name", "Course_Id");
    }
    public void loadstudbatch()
    {
        bindlist(Chkbat, collegecommand("select distinct batch_year from registration where cc=0 and DelFlag=0 and exam_flag<>'debar' and college_code=@collegecode order by batch_year desc"), "batch_year", "batch_year");
        // Keeps Select All true to its state after the rebind by ticking every new batch.
        if (Chkbatsel.Checked == true)
        {
            selectall(Chkbatsel, Chkbat, tbbat);
        }
    }
    public void loadstudentbrach()
    {
        bindlist(chklstbranch, collegecommand("select distinct dp.Dept_Code,dp.Dept_Name from Degree d,Department dp where d.Dept_Code=dp.Dept_Code and d.college_code=@collegecode order by dp.Dept_Name"), "Dept_Name", "Dept_Code");
    }
    /// <summary>
    /// Departments, staff types and designations of the college's serving staff.
    /// </summary>
    public void loadstaffbranch()
    {
        string sql = "select distinct dp.Dept_Code,dp.Dept_Name from staffmaster s,Department dp where s.dept_code=dp.Dept_Code and s.college_code=@collegecode and s.resign=0 order by dp.Dept_Name";
        bindlist(chklstbranch, collegecommand(sql), "Dept_Name", "Dept_Code");
        // CheckBoxList1 gets the same departments; btnstaffgo_Click filters staff by its ticks,
        // not by chklstbranch's.
        copyitems(chklstbranch, CheckBoxList1);
        if (CheckBox1.Checked == true)
        {
            selectall(CheckBox1, CheckBoxList1, TextBox1);
        }
        bindlist(chklststafftype, collegecommand("select distinct stftype from staffmaster where college_code=@collegecode and resign=0 order by stftype"), "stftype", "stftype");
        bindlist(chklstdesignation, collegecommand("select distinct desig_name from staffmaster where college_code=@collegecode and resign=0 order by desig_name"), "desig_name", "desig_name");
    }
    public void student_rank()
    {
        bindrank(collegecommand("select distinct Stud_Rank from registration where college_code=@collegecode and cc=0 and DelFlag=0 and Stud_Rank is not null order by Stud_Rank"), "Stud_Rank");
    }
    public void staff_rank()
    {
        bindrank(collegecommand("select distinct staff_rank from staffmaster where college_code=@collegecode and resign=0 and staff_rank is not null order by staff_rank"), "staff_rank");
    }
    /// <summary>
    /// Ranks go to chklsrank and, after an "All" entry of empty value, to ddlrank; addrankfilter
    /// skips that empty value.
    /// </summary>
    private void bindrank(SqlCommand command, string field)
    {
        bindlist(chklsrank, command, field, field);
        copyitems(chklsrank, ddlrank);
        ddlrank.Items.Insert(0, new ListItem("All", ""));
    }
    /// <summary>
    /// Fills target with the items of a list already bound, so one query serves both.
    /// </summary>
    private void copyitems(ListControl source, ListControl target)
    {
        // Copies text and value only, so ticks and selection are not carried over.
        target.Items.Clear();
        for (int i = 0; i < source.Items.Count; i++)
        {
            target.Items.Add(new ListItem(source.Items[i].Text, source.Items[i].Value));
        }
    }
    public void loadsection()
    {
        bindlist(chklstsection, collegecommand("select distinct Sections from registration where college_code=@collegecode and cc=0 and DelFlag=0 and Sections<>'' order by Sections"), "Sections", "Sections");
    }
    public void loadreligion()
    {
        bindlist(chklsregion, collegecommand("select distinct Religion from registration where college_code=@collegecode and cc=0 and DelFlag=0 and Religion<>'' order by Religion"), "Religion", "Religion");
    }
    public void loadpurpose()
    {
        bindlist(ddlpurpose, collegecommand("select purpose_id,purpose from smspurpose where college_code=@collegecode order by purpose"), "purpose", "purpose_id");
        // The "Select" entry with value 0 is inserted before the copy, so ddlpurposemsg has it
        // too; btnsave_Click and btnminus_Click refuse that value.
        ddlpurpose.Items.Insert(0, new ListItem("Select", "0"));
        copyitems(ddlpurpose, ddlpurposemsg);
    }
    /// <summary>
    /// Shows the credits still available and those used for the session college.
    /// </summary>
    public void loadcredit()
    {
        // Reads the first row only; with no row both counts stay 0.
        ds = filldataset(collegecommand("select total_credit,used_credit from smscredit where college_code=@collegecode"));
        int total = 0;
        int used = 0;
        if (ds.Tables[0].Rows.Count > 0)
        {
            total = Convert.ToInt32(ds.Tables[0].Rows[0]["total_credit"]);
            used = Convert.ToInt32(ds.Tables[0].Rows[0]["used_credit"]);
        }
        // Available credit is total minus used, so 500 and 120 show 380.
        lblmsgcredit.Text = "SMS Credit Available : " + (total - used);
        lblmsgused.Text = "SMS Credit Used : " + used;
    }
    /// <summary>
    /// Years 1 to 4, and the current semesters of the college's students in the semester lists.
    /// </summary>
    public void loadyearsem()
    {
        // Adds four items on each call; Page_Load calls it inside its first-load block.
        for (int year = 1; year <= 4; year++)
        {
            Chkyear.Items.Add(Convert.ToString(year));
        }
        string sql = "select distinct Current_Semester from registration where college_code=@collegecode and cc=0 and DelFlag=0 order by Current_Semester";
        bindlist(chklstcursem, collegecommand(sql), "Current_Semester", "Current_Semester");
        // One query serves all three semester lists.
        copyitems(chklstcursem, chklsconsem);
        copyitems(chklstcursem, chklistsem);
    }
    public void loadsmsgroup()
    {
        // Button2 shows for a ticked group or for staff.
        Button2.Visible = chksmsgroup.Checked || rdbtnstaff.Checked;
        // Style visibility keeps both panels in the layout, with one visible and the other hidden.
        udtsmsgroup.Style.Add("visibility", chksmsgroup.Checked ? "visible" : "hidden");
        pnefilter.Style.Add("visibility", chksmsgroup.Checked ? "hidden" : "visible");
        bindlist(ddlsmsgroup, collegecommand("select group_id,group_name from smsgroup where college_code=@collegecode order by group_name"), "group_name", "group_id");
    }
    /// <summary>
    /// Turns the day/month-name/year string of dateformate() into yyyy-MM-dd for the queries.
    /// </summary>
    public string ret_day_v_to_short(string date)
    {
        // Throws a FormatException for text not in this form; "5/March/..." parses as day 5 of
        // month 3.
        return DateTime.ParseExact(date, "d/MMMM/yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
    }
    #endregion Loaders

    #region Select All helpers
    /// <summary>
    /// Sets every item to the Select All box's state and then recomputes the text box; through
    /// selectedtext, an empty list leaves the box unticked.
    /// </summary>
    private void selectall(CheckBox chkall, CheckBoxList chklst, TextBox txt)
    {
        for (int i = 0; i < chklst.Items.Count; i++)
        {
            chklst.Items[i].Selected = chkall.Checked;
        }
        selectedtext(chkall, chklst, txt);
    }
    /// <summary>
    /// Writes the ticked texts into the list's text box and ticks Select All when every item is ticked.
    /// </summary>
    private void selectedtext(CheckBox chkall, CheckBoxList chklst, TextBox txt)
    {
        string text = "";
        int selected = 0;
        for (int i = 0; i < chklst.Items.Count; i++)
        {
            if (chklst.Items[i].Selected == true)
            {
                // Ticking A and C of A, B and C gives "A,C" and an unticked Select All; nothing
                // ticked gives "--Select--".
                text = text == "" ? chklst.Items[i].Text : text + "," + chklst.Items[i].Text;
                selected++;
            }
        }
        txt.Text = text == "" ? "--Select--" : text;
        chkall.Checked = selected > 0 && selected == chklst.Items.Count;
    }
    /// <summary>
    /// Adds " and column in (@name0,@name1,...)" for the ticked items; false when none is ticked.
    /// </summary>
    private bool addfilter(ref string sql, string column, CheckBoxList chklst, string name)
    {
        string names = "";
        for (int i = 0; i < chklst.Items.Count; i++)
        {
            if (chklst.Items[i].Selected == true)
            {
                // Parameter names carry the item index, so items 0 and 2 of Chkbat with name
                // "batch" add " and r.batch_year in (@batch0,@batch2)". Each caller passes its own
                // name, so several filters on one command do not clash.
                names = names + (names == "" ? "" : ",") + "@" + name + i;
                // Parameters go into the shared cmd, so cmd must already be the command that will
                // run this sql.
                cmd.Parameters.AddWithValue("@" + name + i, chklst.Items[i].Value);
            }
        }
        if (names == "")
        {
            // sql stays as it was, so the column is not restricted.
            return false;
        }
        sql = sql + " and " + column + " in (" + names + ")";
        return true;
    }
    /// <summary>
    /// Adds the rank chosen in ddlrank, while it is shown, to the audience query.
    /// </summary>
    private void addrankfilter(ref string sql, string column)
    {
        if (ddlrank.Visible == true && ddlrank.SelectedValue != "")
        {
            // The single @rank parameter cannot clash with the rank-list names from addfilter,
            // which carry an index such as @rank0.
            sql = sql + " and " + column + "=@rank";
            cmd.Parameters.AddWithValue("@rank", ddlrank.SelectedValue);
        }
    }
    #endregion Select All helpers

    #region Student filter events
    protected void Chkbat_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Keeps tbbat and Chkbatsel in step with the ticked batches.
        selectedtext(Chkbatsel, Chkbat, tbbat);
    }
    /// <summary>
    /// Each Select All box below is paired with its own list and text box, and the same three
    /// controls go to both selectall and selectedtext.
    /// </summary>
    protected void chksection_CheckedChanged(object sender, EventArgs e)
    {
        selectall(chksection, chklstsection, txtsection);
    }
    protected void chklstsection_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedtext(chksection, chklstsection, txtsection);
    }
    protected void chkregion_CheckedChanged(object sender, EventArgs e)
    {
        selectall(chkregion, chklsregion, txtregion);
    }
    protected void chklsregion_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedtext(chkregion, chklsregion, txtregion);
    }
    /// <summary>
    /// All or admitted students: the listed audience no longer matches, so it is cleared until Go.
    /// </summary>
    protected void ddlbank_SelectedIndexChanged(object sender, EventArgs e)
    {
        FpSpread2.Visible = false;
        // The rows go as well, so loadhistory and btnsend_Click see no audience until Go lists it
        // again.
        FpSpread2.Sheets[0].RowCount = 0;
    }
    #endregion Student filter events

    #region Audience list
    /// <summary>
    /// Lists the rows of ds (roll number or code, name, mobile, e-mail, key) in FpSpread2 behind a
    /// tick column, or says that there are no records.
    /// </summary>
    private void loadaudience(DataSet ds, string caption)
    {
        FarPoint.Web.Spread.SheetView sheet = FpSpread2.Sheets[0];
        sheet.RowCount = 0;
        // Column 0 is the tick box and columns 1 to 4 hold the first four columns of ds. Every
        // audience query therefore lists code, name, mobile and e-mail first and its key fifth.
        sheet.ColumnCount = 5;
        sheet.ColumnHeader.Cells[0, 0].Text = "Select";
        sheet.ColumnHeader.Cells[0, 1].Text = caption;
        sheet.ColumnHeader.Cells[0, 2].Text = "Name";
        sheet.ColumnHeader.Cells[0, 3].Text = "Mobile";
        sheet.ColumnHeader.Cells[0, 4].Text = "E-Mail";
        sheet.Columns[0].CellType = new FarPoint.Web.Spread.CheckBoxCellType();
        for (int col = 1; col < sheet.ColumnCount; col++)
        {
            sheet.Columns[col].Locked = true;
        }
        sheet.RowCount = ds.Tables[0].Rows.Count;
        for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
        {
            // Every row starts unticked; btnsend_Click sends only to rows ticked afterwards.
            sheet.Cells[row, 0].Value = false;
            for (int col = 1; col < sheet.ColumnCount; col++)
            {
                sheet.Cells[row, col].Text = ds.Tables[0].Rows[row][col - 1].ToString();
            }
            // The fifth column of ds is kept as the Tag of column 1 for FpSpread2_CellClick:
            // App_No for students, staff_code for staff and an empty text for group members.
            sheet.Cells[row, 1].Tag = ds.Tables[0].Rows[row][4].ToString();
        }
        FpSpread2.Visible = ds.Tables[0].Rows.Count > 0;
        norecordlbl.Text = ds.Tables[0].Rows.Count > 0 ? "" : "No Records Found";
        // The SMS panel and the mail panel show only when there are rows and their channel is
        // ticked.
        Div7.Visible = FpSpread2.Visible && chk_SMS.Checked;
        Divv1.Visible = FpSpread2.Visible && chk_Mail.Checked;
        tblmail.Visible = Divv1.Visible;
    }
    protected void btngo_Click(object sender, EventArgs e)
    {
        lblerrorstudent.Text = "";
        norecordlbl.Text = "";
        // SelectedIndex is -1 when nothing is ticked, so at least one batch and one degree are
        // needed.
        if (Chkbat.SelectedIndex < 0 || Chkdeg.SelectedIndex < 0)
        {
            FpSpread2.Visible = false;
            lblerrorstudent.Text = "Please select the batch and degree";
            return;
        }
        string sql = "select r.Roll_No,r.Stud_Name,r.Student_Mobile,r.StuPer_Id,r.App_No from registration r,Degree d where r.degree_code=d.Degree_Code and r.college_code=d.college_code and r.college_code=@collegecode and r.cc=0 and r.DelFlag=0 and r.exam_flag<>'debar'";
        // cmd is created with the starting SQL so it can carry the parameters; the final text is
        // set below once all filters are added.
        cmd = collegecommand(sql);
        // Each filter adds a condition only when its list has ticks, so an unticked branch,
        // section, religion or semester list does not narrow the audience.
        addfilter(ref sql, "r.batch_year", Chkbat, "batch");
        addfilter(ref sql, "d.Course_Id", Chkdeg, "course");
        addfilter(ref sql, "d.Dept_Code", chklstbranch, "dept");
        addfilter(ref sql, "r.Sections", chklstsection, "section");
        addfilter(ref sql, "r.Religion", chklsregion, "religion");
        addfilter(ref sql, "r.Current_Semester", chklstcursem, "sem");
        // ddlbank value 1 keeps the students whose mode is 1.
        if (ddlbank.SelectedValue == "1")
        {
            sql = sql + " and r.mode=1";
        }
        int rankfrom;
        int rankto;
        // Value 0 is the rank range, applied only when both boxes hold whole numbers; value 1
        // takes the ticked ranks. A range of 3 to 7 keeps ranks 3 to 7 inclusive, as between
        // includes both ends.
        if (rbl_rankfilter.SelectedValue == "0" && int.TryParse(txtrankfrom.Text, out rankfrom) && int.TryParse(txtrankto.Text, out rankto))
        {
            sql = sql + " and r.Stud_Rank between @rankfrom and @rankto";
            cmd.Parameters.AddWithValue("@rankfrom", rankfrom);
            cmd.Parameters.AddWithValue("@rankto", rankto);
        }
        else if (rbl_rankfilter.SelectedValue == "1")
        {
            addfilter(ref sql, "r.Stud_Rank", chklsrank, "rank");
        }
        // ddlrank's choice is added as well, narrowing the list on top of the range or list.
        addrankfilter(ref sql, "r.Stud_Rank");
        cmd.CommandText = sql + " order by r.Roll_No";
        loadaudience(filldataset(cmd), "Roll No");
        // The history grid follows the newly listed audience.
        loadhistory();
    }
    /// <summary>
    /// Go for staff and for SMS groups: the chosen group's members, or the staff of the ticked
    /// departments, staff types and designations.
    /// </summary>
    protected void btnstaffgo_Click(object sender, EventArgs e)
    {
        lblerrorstudent.Text = "";
        if (chksmsgroup.Checked == true)
        {
            // The empty columns keep the five-column shape that loadaudience reads, since group
            // members have no code and no key.
            cmd = new SqlCommand("select '' as code,member_name,mobile,email,'' as id from smsgroupmember where group_id=@groupid order by member_name", con);
            cmd.Parameters.AddWithValue("@groupid", ddlsmsgroup.SelectedValue);
            loadaudience(filldataset(cmd), "Code");
            return;
        }
        // staff_code appears twice: once shown as the code and once kept as the row key.
        string sql = "select staff_code,staff_name,per_mobileno,email,staff_code from staffmaster where college_code=@collegecode and resign=0";
        cmd = collegecommand(sql);
        // A department is required; staff type, designation and rank narrow the list only when
        // chosen.
        if (addfilter(ref sql, "dept_code", CheckBoxList1, "dept") == false)
        {
            FpSpread2.Visible = false;
            lblerrorstudent.Text = "Please select the department";
            return;
        }
        addfilter(ref sql, "stftype", chklststafftype, "stafftype");
        addfilter(ref sql, "desig_name", chklstdesignation, "desig");
        addrankfilter(ref sql, "staff_rank");
        cmd.CommandText = sql + " order by staff_name";
        loadaudience(filldataset(cmd), "Staff Code");
        loadhistory();
    }
    protected void FpSpread2_SelectedIndexChanged(object sender, EventArgs e)
    {
        FpSpread2.SaveChanges();
    }
    /// <summary>
    /// A click on a student row opens popstud with that student's details.
    /// </summary>
    protected void FpSpread2_CellClick(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
        // CommandArgument carries the clicked row.
        int row = Convert.ToInt32(e.CommandArgument);
        cmd = collegecommand("select r.Roll_No,r.Stud_Name,r.batch_year,c.Course_Name,dp.Dept_Name,r.Sections,r.Religion,r.Student_Mobile,r.StuPer_Id from registration r,Degree d,Course c,Department dp where r.degree_code=d.Degree_Code and d.Course_Id=c.Course_Id and d.Dept_Code=dp.Dept_Code and r.college_code=@collegecode and r.App_No=@appno");
        // For students the Tag is App_No. The query runs before the staff check below, and for
        // staff its result is discarded.
        cmd.Parameters.AddWithValue("@appno", Convert.ToString(FpSpread2.Sheets[0].Cells[row, 1].Tag));
        ds = filldataset(cmd);
        if (rdbtnstudent.Checked == false || ds.Tables[0].Rows.Count == 0)
        {
            return;
        }
        string details = "<table>";
        string[] captions = { "Roll No", "Name", "Batch", "Degree", "Branch", "Section", "Religion", "Mobile", "E-Mail" };
        for (int col = 0; col < captions.Length; col++)
        {
            // The nine captions match the nine columns of the query in order; values are
            // HTML-encoded before they go into the table.
            details = details + "<tr><td>" + captions[col] + "</td><td>" + HttpUtility.HtmlEncode(ds.Tables[0].Rows[0][col].ToString()) + "</td></tr>";
        }
        // The table is a control added in code, so it exists for this response only and is not
        // rebuilt on the next postback.
        Div1.Controls.Add(new LiteralControl(details + "</table>"));
        popstud.Visible = true;
    }
    protected void imgcolumn_Click(object sender, ImageClickEventArgs e)
    {
        popstud.Visible = false;
    }
    #endregion Audience list

    #region Staff filter events
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        selectall(CheckBox1, CheckBoxList1, TextBox1);
    }
    protected void CheckBoxList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedtext(CheckBox1, CheckBoxList1, TextBox1);
    }
    protected void Chkboxstafftype_CheckedChanged(object sender, EventArgs e)
    {
        selectall(Chkboxstafftype, chklststafftype, txtstafftype);
    }
    protected void chklstdesignation_SelectedIndexChanged(object sender, EventArgs e)
    {
        FpSpread2.Visible = false;
    }
    #endregion Staff filter events

    #region Rank events
    /// <summary>
    /// From - To Rank (0) shows the range boxes; Select Rank (1) shows the rank list.
    /// </summary>
    protected void rbl_rankfilter_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Value 0 is the range and value 1 the list; one set of controls is shown and the other
        // hidden.
        bool range = rbl_rankfilter.SelectedValue == "0";
        lblfilerfrom.Visible = range;
        txtrankfrom.Visible = range;
        lblfliterto.Visible = range;
        txtrankto.Visible = range;
        txtrank.Visible = !range;
        chklsrank.Visible = !range;
    }
    protected void chkrank_CheckedChanged(object sender, EventArgs e)
    {
        selectall(chkrank, chklsrank, txtrank);
    }
    protected void chklsrank_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedtext(chkrank, chklsrank, txtrank);
    }
    protected void ddlrank_SelectedIndexChanged(object sender, EventArgs e)
    {
        FpSpread2.Visible = false;
    }
    #endregion Rank events

    #region Year and semester events
    protected void Chkyearsel_CheckedChanged(object sender, EventArgs e)
    {
        selectall(Chkyearsel, Chkyear, tbyear);
        loadsemester();
    }
    /// <summary>
    /// The ticked years (1 to 4) list their two semesters in chklstsem.
    /// </summary>
    protected void Chkyear_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedtext(Chkyearsel, Chkyear, tbyear);
        loadsemester();
    }
    /// <summary>
    /// Year n lists semesters 2n-1 and 2n, so years 1 and 3 give 1, 2, 5 and 6. The list is rebuilt
    /// from scratch, so earlier ticks are lost and selectedtext resets tbsem and chkcursem.
    /// </summary>
    private void loadsemester()
    {
        chklstsem.Items.Clear();
        for (int i = 0; i < Chkyear.Items.Count; i++)
        {
            if (Chkyear.Items[i].Selected == true)
            {
                int year = Convert.ToInt32(Chkyear.Items[i].Value);
                chklstsem.Items.Add(Convert.ToString(year * 2 - 1));
                chklstsem.Items.Add(Convert.ToString(year * 2));
            }
        }
        selectedtext(chkcursem, chklstsem, tbsem);
    }
    protected void chkcursem_CheckedChanged(object sender, EventArgs e)
    {
        selectall(chkcursem, chklstsem, tbsem);
    }
    protected void chklstsem_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedtext(chkcursem, chklstsem, tbsem);
    }
    protected void chkyrconsel_CheckedChanged(object sender, EventArgs e)
    {
        selectall(chkyrconsel, chklsconsem, Txtcyear);
    }
    protected void chklsconsem_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedtext(chkyrconsel, chklsconsem, Txtcyear);
    }
    protected void Chksemsel_CheckedChanged(object sender, EventArgs e)
    {
        selectall(Chksemsel, chklstcursem, Txtcsem);
    }
    protected void chklstcursem_SelectedIndexChanged(object sender, EventArgs e)
    {
        selectedtext(Chksemsel, chklstcursem, Txtcsem);
    }
    /// <summary>
    /// The semesters ticked in conjuction's list tick the same current semesters.
    /// </summary>
    protected void chklistsem_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Semesters are matched by value, and a current semester missing from chklistsem is
        // unticked. The call after the loop updates Txtcsem and Chksemsel.
        for (int i = 0; i < chklstcursem.Items.Count; i++)
        {
            ListItem item = chklistsem.Items.FindByValue(chklstcursem.Items[i].Value);
            chklstcursem.Items[i].Selected = item != null && item.Selected;
        }
        chklstcursem_SelectedIndexChanged(sender, e);
    }
    #endregion Year and semester events

    #region Templates
    protected void ddlpurpose_SelectedIndexChanged(object sender, EventArgs e)
    {
        loadtemplate();
    }
    /// <summary>
    /// Lists the chosen purpose's templates in fpMsg, each row with a Select button.
    /// </summary>
    private void loadtemplate()
    {
        // With "Select" chosen, the purpose id passed is 0.
        cmd = collegecommand("select template_id,template from smstemplate where college_code=@collegecode and purpose_id=@purposeid order by template_id");
        cmd.Parameters.AddWithValue("@purposeid", ddlpurpose.SelectedValue);
        ds = filldataset(cmd);
        FarPoint.Web.Spread.SheetView sheet = fpMsg.Sheets[0];
        sheet.RowCount = 0;
        sheet.ColumnCount = 2;
        sheet.ColumnHeader.Cells[0, 0].Text = "Template";
        sheet.ColumnHeader.Cells[0, 1].Text = "Select";
        sheet.Columns[0].Locked = true;
        sheet.Columns[0].Width = 800;
        // Column 1 is a push button whose click reaches fpMsg_OnButtonCommand.
        sheet.Columns[1].CellType = new FarPoint.Web.Spread.ButtonCellType("select", FarPoint.Web.Spread.ButtonType.PushButton, "Select");
        sheet.RowCount = ds.Tables[0].Rows.Count;
        for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
        {
            sheet.Cells[row, 0].Text = ds.Tables[0].Rows[row]["template"].ToString();
            // The template id rides on the text cell's Tag, so a button click can find it from the
            // row alone.
            sheet.Cells[row, 0].Tag = ds.Tables[0].Rows[row]["template_id"].ToString();
        }
        fpMsg.Visible = ds.Tables[0].Rows.Count > 0;
        // A reload forgets the picked template, so deleting needs a fresh Select.
        ViewState["template_id"] = null;
    }
    protected void fpMsg_OnButtonCommand(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
        int row = Convert.ToInt32(e.CommandArgument);
        txtmessage.Text = fpMsg.Sheets[0].Cells[row, 0].Text;
        // Kept in view state so btndeletetemplate_Click, on a later postback, knows which template
        // was picked.
        ViewState["template_id"] = fpMsg.Sheets[0].Cells[row, 0].Tag;
        // Opens the SMS panel with the template text ready to edit.
        Div7.Visible = true;
    }
    protected void btndeletetemplate_Click(object sender, EventArgs e)
    {
        if (ViewState["template_id"] == null)
        {
            errnote.Text = "Please select the template";
            return;
        }
        // The college condition limits the delete to the session college's templates.
        cmd = collegecommand("delete from smstemplate where template_id=@templateid and college_code=@collegecode");
        cmd.Parameters.AddWithValue("@templateid", Convert.ToString(ViewState["template_id"]));
        execute(cmd);
        txtmessage.Text = "";
        errnote.Text = "Template deleted";
        loadtemplate();
    }
    private int execute(SqlCommand command)
    {
        // The connection is open for this one statement only; finally closes it even when the
        // statement throws, and the exception still reaches the caller. The result is the number
        // of rows affected.
        con.Open();
        try
        {
            return command.ExecuteNonQuery();
        }
        finally
        {
            con.Close();
        }
    }
    protected void btnaddtemplate_Click(object sender, EventArgs e)
    {
        lblerror.Text = "";
        templatepanel.Visible = true;
    }
    protected void btnplus_Click(object sender, EventArgs e)
    {
        purposepanel.Visible = true;
    }
    protected void btnpurposeadd_Click(object sender, EventArgs e)
    {
        if (txtpurposecaption.Text.Trim() == "")
        {
            lblerror.Text = "Please enter the purpose";
            return;
        }
        cmd = collegecommand("insert into smspurpose (purpose,college_code) values (@purpose,@collegecode)");
        cmd.Parameters.AddWithValue("@purpose", txtpurposecaption.Text.Trim());
        execute(cmd);
        loadpurpose();
        // Picks the new purpose in ddlpurposemsg by its text; if two purposes share that text, the
        // first one is taken.
        ddlpurposemsg.SelectedIndex = ddlpurposemsg.Items.IndexOf(ddlpurposemsg.Items.FindByText(txtpurposecaption.Text.Trim()));
        txtpurposecaption.Text = "";
        lblerror.Text = "";
        purposepanel.Visible = false;
    }
    protected void btnpurposeexit_Click(object sender, EventArgs e)
    {
        purposepanel.Visible = false;
    }
    /// <summary>
    /// Deletes the purpose chosen in ddlpurposemsg together with its templates.
    /// </summary>
    protected void btnminus_Click(object sender, EventArgs e)
    {
        if (ddlpurposemsg.SelectedValue == "0" || ddlpurposemsg.SelectedValue == "")
        {
            lblerror.Text = "Please select the purpose";
            return;
        }
        // Templates are deleted first and then the purpose, in one batch where both statements
        // share @purposeid.
        cmd = collegecommand("delete from smstemplate where purpose_id=@purposeid and college_code=@collegecode; delete from smspurpose where purpose_id=@purposeid and college_code=@collegecode");
        cmd.Parameters.AddWithValue("@purposeid", ddlpurposemsg.SelectedValue);
        execute(cmd);
        loadpurpose();
        lblerror.Text = "";
    }
    protected void txtpurposemsg_TextChanged(object sender, EventArgs e)
    {
        lblerror.Text = "";
    }
    protected void btnsave_Click(object sender, EventArgs e)
    {
        if (ddlpurposemsg.SelectedValue == "0" || ddlpurposemsg.SelectedValue == "")
        {
            lblerror.Text = "Please select the purpose";
            return;
        }
        if (txtpurposemsg.Text.Trim() == "")
        {
            lblerror.Text = "Please enter the template";
            return;
        }
        cmd = collegecommand("insert into smstemplate (purpose_id,template,college_code) values (@purposeid,@template,@collegecode)");
        cmd.Parameters.AddWithValue("@purposeid", ddlpurposemsg.SelectedValue);
        cmd.Parameters.AddWithValue("@template", txtpurposemsg.Text.Trim());
        execute(cmd);
        txtpurposemsg.Text = "";
        lblerror.Text = "Saved successfully";
        // The template grid is reloaded only when it shows the purpose just saved to.
        if (ddlpurpose.SelectedValue == ddlpurposemsg.SelectedValue)
        {
            loadtemplate();
        }
    }
    protected void btnexit_Click(object sender, EventArgs e)
    {
        templatepanel.Visible = false;
        purposepanel.Visible = false;
    }
    protected void RbEnglish_OnCheckedChanged(object sender, EventArgs e)
    {
        // The two language buttons are kept opposite; RbTamil sets the unicode flag in sendsms.
        RbTamil.Checked = !RbEnglish.Checked;
    }
    protected void RbTamil_OnCheckedChanged(object sender, EventArgs e)
    {
        RbEnglish.Checked = !RbTamil.Checked;
    }
    #endregion Templates

    #region Send
    /// <summary>
    /// Sends the message to the ticked rows of FpSpread2: SMS through the gateway, e-mail through
    /// the mail settings, each recorded with its status; the alert says what was done.
    /// </summary>
    protected void btnsend_Click(object sender, EventArgs e)
    {
        // Ticks are read from column 0 after this call; loadaudience set them all false, so rows
        // left unticked get nothing.
        FpSpread2.SaveChanges();
        FarPoint.Web.Spread.SheetView sheet = FpSpread2.Sheets[0];
        ArrayList rows = new ArrayList();
        for (int row = 0; row < sheet.RowCount; row++)
        {
            if (Convert.ToBoolean(sheet.Cells[row, 0].Value) == true)
            {
                rows.Add(row);
            }
        }
        if (rows.Count == 0 || (chk_SMS.Checked == false && chk_Mail.Checked == false))
        {
            showalert("Please select the recipients and SMS or E-Mail");
            return;
        }
        // SMS needs message text. E-mail needs a subject or a body and is refused only when both
        // are empty.
        if ((chk_SMS.Checked == true && txtmessage.Text.Trim() == "") || (chk_Mail.Checked == true && txtsub.Text.Trim() == "" && txtbody.Text.Trim() == ""))
        {
            showalert("Please enter the message");
            return;
        }
        int smscount = 0;
        int mailcount = 0;
        foreach (int row in rows)
        {
            // A blank mobile or e-mail skips that channel for the row and writes no record; every
            // attempt made is recorded, whether or not it went through.
            if (chk_SMS.Checked == true && sheet.Cells[row, 3].Text.Trim() != "")
            {
                string status = sendsms(sheet.Cells[row, 3].Text.Trim(), txtmessage.Text.Trim());
                // Only "Send" counts. With three ticked rows, one blank mobile and one gateway
                // failure, smscount is 1 and two SMS records are written.
                smscount = smscount + (status == "Send" ? 1 : 0);
                record(sheet, row, sheet.Cells[row, 3].Text, "", txtmessage.Text.Trim(), status);
            }
            if (chk_Mail.Checked == true && sheet.Cells[row, 4].Text.Trim() != "")
            {
                string status = sendmail(sheet.Cells[row, 4].Text.Trim());
                mailcount = mailcount + (status == "Send" ? 1 : 0);
                record(sheet, row, "", sheet.Cells[row, 4].Text, txtsub.Text.Trim() + " " + txtbody.Text.Trim(), status);
            }
        }
        // Credits are charged once after the loop, by the number of SMS the gateway accepted;
        // e-mails are not charged.
        cmd = collegecommand("update smscredit set used_credit=used_credit+@count where college_code=@collegecode");
        cmd.Parameters.AddWithValue("@count", smscount);
        execute(cmd);
        loadcredit();
        showalert("SMS sent : " + smscount + ", E-Mail sent : " + mailcount);
    }
    private void showalert(string message)
    {
        lbl_alert.Text = message;
        imgAlert.Visible = true;
    }
    /// <summary>
    /// Gives the message to the SMS gateway while credits last; the gateway answers the message id.
    /// </summary>
    private string sendsms(string mobile, string message)
    {
        // The balance is read for each message, but used_credit rises only after btnsend_Click's
        // loop, so every check within one send sees the balance from before it.
        ds = filldataset(collegecommand("select total_credit-used_credit from smscredit where college_code=@collegecode"));
        if (ds.Tables[0].Rows.Count == 0 || Convert.ToInt32(ds.Tables[0].Rows[0][0]) <= 0)
        {
            return "Not Send";
        }
        try
        {
            // Mobile and message are URL-encoded into the query string; unicode is 1 when Tamil is
            // chosen.
            string url = ConfigurationManager.AppSettings["smsgateway"] + "?mobile=" + HttpUtility.UrlEncode(mobile) + "&message=" + HttpUtility.UrlEncode(message) + "&unicode=" + (RbTamil.Checked ? "1" : "0");
            // The trimmed reply is kept as the message id for record; any reply that downloads,
            // whatever its text, counts as "Send".
            sms_id = new WebClient().DownloadString(url).Trim();
            return "Send";
        }
        catch (WebException)
        {
            // Only WebException is caught here; other exceptions reach the caller.
            sms_id = "";
            return "Not Send";
        }
    }
    private string sendmail(string email)
    {
        try
        {
            // Settings come from system.net/mailSettings/smtp in the configuration, whose From
            // value becomes the sender.
            System.Net.Configuration.SmtpSection smtp = (System.Net.Configuration.SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            SmtpClient client = new SmtpClient();
            client.DeliveryMethod = smtp.DeliveryMethod;
            client.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
            MailMessage mail = new MailMessage();
            mail.From = new MailAddress(smtp.From);
            mail.To.Add(email);
            mail.Subject = txtsub.Text.Trim();
            mail.Body = txtbody.Text;
            if (FileUpload2.HasFile)
            {
                // The attachment is read from FileBytes again for each recipient, so every mail
                // carries its own stream.
                mail.Attachments.Add(new Attachment(new System.IO.MemoryStream(FileUpload2.FileBytes), FileUpload2.FileName));
            }
            client.Send(mail);
            return "Send";
        }
        catch (SmtpException)
        {
            // Only SmtpException becomes "Not Send"; other errors, such as a malformed address
            // rejected by mail.To.Add, reach the caller.
            return "Not Send";
        }
    }
    private void record(FarPoint.Web.Spread.SheetView sheet, int row, string mobile, string email, string message, string status)
    {
        // Writes one row per attempt. SMS and e-mail to the same recipient give separate rows,
        // told apart by which of mobile and email is filled.
        cmd = collegecommand("insert into smsdeliverytrack (college_code,user_code,roll_no,name,mobile,email,message,sms_id,status,sent_date,type) values (@collegecode,@usercode,@rollno,@name,@mobile,@email,@message,@smsid,@status,@date,@type)");
        cmd.Parameters.AddWithValue("@usercode", Convert.ToString(Session["usercode"]));
        // Column 1 holds the roll number, the staff code or, for group members, an empty text.
        cmd.Parameters.AddWithValue("@rollno", sheet.Cells[row, 1].Text);
        cmd.Parameters.AddWithValue("@name", sheet.Cells[row, 2].Text);
        cmd.Parameters.AddWithValue("@mobile", mobile);
        cmd.Parameters.AddWithValue("@email", email);
        cmd.Parameters.AddWithValue("@message", message);
        // The gateway id goes with SMS rows only; sms_id holds the reply of the sendsms call just
        // made.
        cmd.Parameters.AddWithValue("@smsid", mobile == "" ? "" : sms_id);
        cmd.Parameters.AddWithValue("@status", status);
        cmd.Parameters.AddWithValue("@date", DateTime.Now);
        cmd.Parameters.AddWithValue("@type", rdbtnstaff.Checked ? "Staff" : "Student");
        execute(cmd);
    }
    protected void btn_alertclose_Click(object sender, EventArgs e)
    {
        imgAlert.Visible = false;
    }
    #endregion Send

    #region History
    /// <summary>
    /// With Status Send or Not Send, lists the recorded messages of the listed audience in
    /// FpSpread1: History all of them, Current today's.
    /// </summary>
    private void loadhistory()
    {
        FpSpread1.Visible = false;
        // History shows only when a status past the first item is chosen, the type is Current or
        // History and an audience is on screen. A visible FpSpread2 has rows, so the IN list below
        // is never empty.
        if (ddlstatus.SelectedIndex <= 0 || (ddltype.SelectedValue != "1" && ddltype.SelectedValue != "3") || FpSpread2.Visible == false)
        {
            return;
        }
        string sql = "select msg_id,roll_no,name,mobile,email,message,status,sent_date from smsdeliverytrack where college_code=@collegecode and status=@status and roll_no in (";
        cmd = collegecommand("");
        // Status is matched by the dropdown's text, such as "Send" or "Not Send", the same words
        // that record stores.
        cmd.Parameters.AddWithValue("@status", ddlstatus.SelectedItem.Text);
        for (int row = 0; row < FpSpread2.Sheets[0].RowCount; row++)
        {
            // Every listed row counts, ticked or not; rows 0 to 2 give roll_no in
            // (@roll0,@roll1,@roll2).
            sql = sql + (row == 0 ? "" : ",") + "@roll" + row;
            cmd.Parameters.AddWithValue("@roll" + row, FpSpread2.Sheets[0].Cells[row, 1].Text);
        }
        if (ddltype.SelectedValue == "1")
        {
            sql = sql + ") and sent_date>=@today";
            // Current takes today's messages from midnight on, as DateTime.Today has no time part.
            cmd.Parameters.AddWithValue("@today", DateTime.Today);
        }
        else
        {
            sql = sql + ")";
        }
        cmd.CommandText = sql + " order by msg_id";
        ds = filldataset(cmd);
        FarPoint.Web.Spread.SheetView sheet = FpSpread1.Sheets[0];
        sheet.RowCount = 0;
        sheet.ColumnCount = 7;
        string[] captions = { "Roll No", "Name", "Mobile", "E-Mail", "Message", "Status", "Date" };
        for (int col = 0; col < captions.Length; col++)
        {
            sheet.ColumnHeader.Cells[0, col].Text = captions[col];
            // Message and Status stay editable, and FpSpread1_UpdateCommand writes back exactly
            // these two columns.
            sheet.Columns[col].Locked = col != 4 && col != 5;
        }
        sheet.RowCount = ds.Tables[0].Rows.Count;
        for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
        {
            for (int col = 0; col < sheet.ColumnCount; col++)
            {
                // Query column col+1 skips msg_id, which goes into the Tag of column 0 instead.
                sheet.Cells[row, col].Text = ds.Tables[0].Rows[row][col + 1].ToString();
            }
            sheet.Cells[row, 0].Tag = ds.Tables[0].Rows[row]["msg_id"].ToString();
        }
        FpSpread1.Visible = ds.Tables[0].Rows.Count > 0;
    }
    /// <summary>
    /// Saves the edited message and status of a history row.
    /// </summary>
    protected void FpSpread1_UpdateCommand(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
        int row = Convert.ToInt32(e.CommandArgument);
        cmd = collegecommand("update smsdeliverytrack set message=@message,status=@status where msg_id=@msgid and college_code=@collegecode");
        // EditValues 4 and 5 are the Message and Status columns of the grid laid out by
        // loadhistory.
        cmd.Parameters.AddWithValue("@message", Convert.ToString(e.EditValues[4]));
        cmd.Parameters.AddWithValue("@status", Convert.ToString(e.EditValues[5]));
        cmd.Parameters.AddWithValue("@msgid", Convert.ToString(FpSpread1.Sheets[0].Cells[row, 0].Tag));
        execute(cmd);
    }
    #endregion History

    #region Voice files
    /// <summary>
    /// Lists the stored voice files in Fpspreadvoice: tick, file name, description, upload date.
    /// </summary>
    private void loadvoice()
    {
        ds = filldataset(collegecommand("select voice_id,file_name,description,upload_date from voicefile where college_code=@collegecode order by voice_id"));
        FarPoint.Web.Spread.SheetView sheet = Fpspreadvoice.Sheets[0];
        sheet.RowCount = 0;
        sheet.ColumnCount = 4;
        string[] captions = { "Select", "File Name", "Description", "Upload Date" };
        for (int col = 0; col < captions.Length; col++)
        {
            sheet.ColumnHeader.Cells[0, col].Text = captions[col];
            // Only the tick and Description columns can be edited; Description is saved by
            // Fpspreadvoice_Updatecommand.
            sheet.Columns[col].Locked = col != 0 && col != 2;
        }
        sheet.Columns[0].CellType = new FarPoint.Web.Spread.CheckBoxCellType();
        sheet.RowCount = ds.Tables[0].Rows.Count;
        for (int row = 0; row < ds.Tables[0].Rows.Count; row++)
        {
            sheet.Cells[row, 0].Value = false;
            sheet.Cells[row, 0].Tag = ds.Tables[0].Rows[row]["voice_id"].ToString();
            for (int col = 1; col < sheet.ColumnCount; col++)
            {
                // Grid column n takes query column n (file name, description, upload date);
                // voice_id from column 0 went to the Tag.
                sheet.Cells[row, col].Text = ds.Tables[0].Rows[row][col].ToString();
            }
        }
    }
    private string voicefolder()
    {
        string folder = Server.MapPath("~/App_Data/voice");
        // CreateDirectory does nothing when the folder already exists, so the folder is there on
        // every call.
        System.IO.Directory.CreateDirectory(folder);
        return folder;
    }
    protected void btnupload_Click(object sender, EventArgs e)
    {
        lblerrorvoice.Visible = true;
        if (FileUpload1.HasFile == false)
        {
            lblerrorvoice.Text = "Please choose the voice file";
            return;
        }
        // The tick count in front keeps two uploads of the same name apart on disk; GetFileName
        // drops any folder part sent with the name.
        string path = System.IO.Path.Combine(voicefolder(), DateTime.Now.Ticks + "_" + System.IO.Path.GetFileName(FileUpload1.FileName));
        FileUpload1.SaveAs(path);
        cmd = collegecommand("insert into voicefile (college_code,file_name,file_path,description,upload_date) values (@collegecode,@filename,@filepath,'',@date)");
        cmd.Parameters.AddWithValue("@filename", System.IO.Path.GetFileName(FileUpload1.FileName));
        // The full disk path is stored so btndelete_Click can remove the file later; file_name
        // keeps the name as uploaded.
        cmd.Parameters.AddWithValue("@filepath", path);
        cmd.Parameters.AddWithValue("@date", DateTime.Now);
        execute(cmd);
        lblerrorvoice.Text = "Uploaded successfully";
        loadvoice();
    }
    protected void Fpspreadvoice_Updatecommand(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
        int row = Convert.ToInt32(e.CommandArgument);
        cmd = collegecommand("update voicefile set description=@description where voice_id=@voiceid and college_code=@collegecode");
        // EditValues index 2 is the Description column, and the voice id comes from the row's Tag.
        cmd.Parameters.AddWithValue("@description", Convert.ToString(e.EditValues[2]));
        cmd.Parameters.AddWithValue("@voiceid", Convert.ToString(Fpspreadvoice.Sheets[0].Cells[row, 0].Tag));
        execute(cmd);
    }
    /// <summary>
    /// Deletes the ticked voice files, the stored file and its record.
    /// </summary>
    protected void btndelete_Click(object sender, EventArgs e)
    {
        Fpspreadvoice.SaveChanges();
        int deleted = 0;
        for (int row = 0; row < Fpspreadvoice.Sheets[0].RowCount; row++)
        {
            if (Convert.ToBoolean(Fpspreadvoice.Sheets[0].Cells[row, 0].Value) == true)
            {
                cmd = collegecommand("select file_path from voicefile where voice_id=@voiceid and college_code=@collegecode");
                cmd.Parameters.AddWithValue("@voiceid", Convert.ToString(Fpspreadvoice.Sheets[0].Cells[row, 0].Tag));
                ds = filldataset(cmd);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // File.Delete raises no error for a file that is not there, so a record whose
                    // file is gone is still removed.
                    System.IO.File.Delete(ds.Tables[0].Rows[0]["file_path"].ToString());
                }
                // The same command is reused: @voiceid and @collegecode stay attached, and only
                // the text changes.
                cmd.CommandText = "delete from voicefile where voice_id=@voiceid and college_code=@collegecode";
                execute(cmd);
                deleted++;
            }
        }
        lblerrorvoice.Visible = true;
        // deleted counts ticked rows, whether or not a record was found for them.
        lblerrorvoice.Text = deleted == 0 ? "Please select the voice file to delete" : deleted + " voice file(s) deleted";
        loadvoice();
    }
    #endregion Voice files

    #region Export
    /// <summary>
    /// Sends the listed rows as an Excel download named after txtexcelname.
    /// </summary>
    protected void btnxl_Click(object sender, EventArgs e)
    {
        FarPoint.Web.Spread.SheetView sheet = FpSpread2.Sheets[0];
        System.Text.StringBuilder table = new System.Text.StringBuilder("<table border=\"1\"><tr>");
        // Column 0, the tick box, is left out of the export.
        for (int col = 1; col < sheet.ColumnCount; col++)
        {
            table.Append("<th>" + HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[0, col].Text) + "</th>");
        }
        for (int row = 0; row < sheet.RowCount; row++)
        {
            // Each row closes the previous one; the header opens the first row and the final write
            // closes the last.
            table.Append("</tr><tr>");
            for (int col = 1; col < sheet.ColumnCount; col++)
            {
                table.Append("<td>" + HttpUtility.HtmlEncode(sheet.Cells[row, col].Text) + "</td>");
            }
        }
        // An empty name box gives MessageReport.xls.
        string name = txtexcelname.Text.Trim() == "" ? "MessageReport" : txtexcelname.Text.Trim();
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + name + ".xls\"");
        // Writes an HTML table under the Excel content type, which spreadsheet programs open as a
        // sheet.
        Response.Write("<html><body>" + table + "</tr></table></body></html>");
        // Ends the response so the page's own markup is not appended to the download.
        Response.End();
    }
    #endregion Export
}
