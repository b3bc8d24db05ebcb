<%@ Page Title="" Language="C#" MasterPageFile="~/SMSMOD/SMSSubSiteMaster.master" AutoEventWireup="true"
    CodeFile="MessageSenderReport.aspx.cs" Inherits="MessageSenderReport" Trace="false"
    EnableEventValidation="false" EnableViewState="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>
<%@ Register Assembly="FarPoint.Web.Spread" Namespace="FarPoint.Web.Spread" TagPrefix="FarPoint" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <script type="text/javascript">
        function checkbox(chbx) {
            var gvcheck = document.getElementById("<%=chksmsgroup.ClientID %>");
            if (gvcheck.checked) {
                document.getElementById('<%=Button2.ClientID %>').style.visibility = "visible";
                document.getElementById('<%=pnefilter.ClientID %>').style.visibility = "hidden";
                document.getElementById('<%=udtsmsgroup.ClientID %>').style.visibility = "visible";
                document.getElementById('<%=txtexcelname.ClientID %>').value = "";
                document.getElementById('<%=lblnorec.ClientID %>').visible = "false";
                document.getElementById('<%=lblpages.ClientID %>').visible = "false";
                document.getElementById('<%=lblpages.ClientID %>').visible = "false";
                document.getElementById('<%=Button1.ClientID %>').visible = "false";
                document.getElementById('<%=lblerror.ClientID %>').innerText = "";
            }
            else {
                document.getElementById('<%=Button2.ClientID %>').style.visibility = "hidden";
                document.getElementById('<%=pnefilter.ClientID %>').style.visibility = "visible";
                document.getElementById('<%=txtexcelname.ClientID %>').value = "";
                document.getElementById('<%=lblnorec.ClientID %>').visible = "false";
                document.getElementById('<%=lblpages.ClientID %>').visible = "false";
                document.getElementById('<%=lblpages.ClientID %>').visible = "false";
                document.getElementById('<%=Button1.ClientID %>').visible = "false";
                document.getElementById('<%=lblerror.ClientID %>').innerText = "";
                document.getElementById('<%=lblvalidation1.ClientID %>').innerText = "";
                document.getElementById('<%=lblreel.ClientID %>').innerText = "";

            }

        }
    </script>
    
    <br />
    <center>
        <div>
            <asp:ScriptManager ID="ScriptManager1" runat="server">
            </asp:ScriptManager>
        </div>
    </center>
    <center>
        <br />
        <asp:Label ID="lblcollege" runat="server" Text="College Name" Font-Bold="True"
            ForeColor="Black" Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
        <asp:DropDownList ID="ddlcollege" runat="server" Font-Bold="True"
            Font-Names="Book Antiqua" Font-Size="Medium" Height="25px" Width="400px" OnSelectedIndexChanged="ddlcollege_SelectedIndexChanged"
            AutoPostBack="True">
        </asp:DropDownList>
    </center>
    <div>
        <center>
            <asp:RadioButton ID="rdbtnstudent" runat="server" Text="Student" AutoPostBack="true"
                OnCheckedChanged="rdbtnstudent_CheckedChanged" Font-Bold="True" ForeColor="Black"
                Font-Names="Book Antiqua" Font-Size="Medium" />&nbsp
            <asp:RadioButton ID="rdbtnstaff" runat="server" Text="Staff" Font-Bold="True" AutoPostBack="true"
                ForeColor="Black" Font-Names="Book Antiqua" Font-Size="Medium" OnCheckedChanged="rdbtnstaff_CheckedChanged" />&nbsp
            <asp:CheckBox ID="chksmsgroup" runat="server" Text=" Group" AutoPostBack="true" OnCheckedChanged="rdbtnsmsGroup_CheckedChanged" />
            &nbsp&nbsp&nbsp&nbsp<asp:Button ID="Button2" runat="server" Style="font-family: Book Antiqua;
                            font-size: medium; font-weight: bold; width: 36px;" Text="Go" Font-Bold="True"
                Font-Names="Book Antiqua" Font-Size="Medium" OnClick="btnstaffgo_Click" />
        </center>
    </div>
    <br />
    <div>
        <center>
            <span style="background-color: lightblue; height: 120%; vertical-align: middle; border: 1px solid Black;
                box-shadow: 5px 5px 10px 1px #999999; border-radius: 15px; width: 800px; height: 420px;">
                <asp:Panel ID="Panel1" Style="margin-left: 0; width: 100%; height: auto; position: absolute"
                    runat="server">
                    <center>
                        <div>
                            &nbsp<asp:Label ID="lbl_Date" Visible="false" runat="server" Text=" Date" CssClass="commonHeaderFont"
                                Font-Names="Book antiqua"></asp:Label>
                            <asp:TextBox ID="Txtdate" Visible="false" Style="width: 80px;
                            height: 12px;" CssClass="textbox textbox1" AutoPostBack="true" runat="server"></asp:TextBox>
                            <asp:CalendarExtender ID="CalendarExtender1" TargetControlID="Txtdate" Format="dd/MM/yyyy"
                                runat="server">
                            </asp:CalendarExtender>
                        </div>
                        <div>
                            <asp:Label ID="lblbatch" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Text="Batch"></asp:Label>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp
                            <asp:UpdatePanel ID="UpdatePanel3" runat="server">
                                <ContentTemplate>
                                                <asp:TextBox ID="tbbat" runat="server" Font-Bold="True" class="Dropdown_Txt_Box" ReadOnly="true"
                                                    Font-Names="Book Antiqua" Font-Size="Medium" Text="--Select--" Style="height: 20px; width: 80px;">---Select---</asp:TextBox>
                                                <asp:Panel ID="pbat" runat="server" CssClass="multxtpanel" Height="200px" Width="125px">
                                                    <asp:CheckBox ID="Chkbatsel" runat="server" Text="SelectAll" Checked="true" AutoPostBack="True"
                                                        OnCheckedChanged="Chkbatsel_CheckedChanged" Font-Bold="True" ForeColor="Black"
                                                        Font-Names="Book Antiqua" Font-Size="Medium" />
                                                    <asp:CheckBoxList ID="Chkbat" Font-Size="Small" AutoPostBack="true" runat="server"
                                                        Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua" Width="62px" OnSelectedIndexChanged="Chkbat_SelectedIndexChanged"
                                                        Height="37px">
                                                    </asp:CheckBoxList>
                                                </asp:Panel>
                                                <asp:PopupControlExtender ID="PopupControlExtender2" runat="server" TargetControlID="tbbat"
                                                    PopupControlID="pbat" Position="Bottom">
                                                </asp:PopupControlExtender>
                                            </ContentTemplate>
                            </asp:UpdatePanel>
                        </div>
                        <div>
                            <center>
                                <asp:Label ID="lbldeg" runat="server" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                                    Text="Degree" Style="font-family: Book Antiqua; font-size: medium;
                                            font-weight: bold;"></asp:Label>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp
                                <asp:UpdatePanel ID="UpdatePanel4" runat="server">
                                    <ContentTemplate>
                                                <asp:TextBox ID="tbdeg" runat="server" Style="height: 20px; width: 100px;" class="Dropdown_Txt_Box"
                                                    Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" ReadOnly="true">---Select---</asp:TextBox>
                                                <asp:Panel ID="Pdeg" runat="server" CssClass="multxtpanel" Height="200px" Width="125px">
                                                    <asp:CheckBox ID="Chkdegsel" runat="server" Text="SelectAll" AutoPostBack="True"
                                                        OnCheckedChanged="Chkdegsel_CheckedChanged" Font-Bold="True" ForeColor="Black"
                                                        Font-Names="Book Antiqua" Font-Size="Medium" />
                                                    <asp:CheckBoxList ID="Chkdeg" Font-Size="Small" AutoPostBack="true" Font-Bold="True"
                                                        ForeColor="Black" Font-Names="Book Antiqua" Width="98px" runat="server" OnSelectedIndexChanged="Chkdeg_SelectedIndexChanged">
                                                    </asp:CheckBoxList>
                                                </asp:Panel>
                                                <asp:PopupControlExtender ID="PopupControlExtender1" runat="server" TargetControlID="tbdeg"
                                                    PopupControlID="Pdeg" Position="Bottom">
                                                </asp:PopupControlExtender>
                                            </ContentTemplate>
                                </asp:UpdatePanel>
                            </center>
                        </div>
                        <div>
                            <center>
                                <asp:Label ID="lblbranch" runat="server" Text="Branch" Font-Bold="True" ForeColor="Black"
                                    Font-Names="Book Antiqua" Font-Size="Medium" Style="display: inline-block; color: Black;
                                            font-family: Book Antiqua; font-size: medium; font-weight: bold;"></asp:Label>
                                <asp:UpdatePanel ID="UpdatePanel5" runat="server">
                                    <ContentTemplate>
                                                <asp:TextBox ID="txtbranch" runat="server" Style="font-size: medium; font-weight: bold; height: 20px; width: 100px; font-family: 'Book Antiqua';"
                                                    class="Dropdown_Txt_Box" Height="20px" Width="100px" Font-Bold="True" Font-Names="Book Antiqua"
                                                    ReadOnly="true" Font-Size="Medium">---Select---</asp:TextBox>
                                                <asp:Panel ID="pbranch" runat="server" Height="300px" BackColor="White" CssClass="multxtpanel"
                                                    BorderColor="Black" BorderStyle="Solid" BorderWidth="1px" ScrollBars="Auto" Style="font-family: 'Book Antiqua'">
                                                    <asp:CheckBox ID="chkbranch" runat="server" Text="Select All" AutoPostBack="true"
                                                        OnCheckedChanged="chkbranch_CheckedChanged" Font-Bold="true" Font-Size="Medium"
                                                        Font-Names="Book Antiqua" />
                                                    <asp:CheckBoxList ID="chklstbranch" runat="server" AutoPostBack="true" Font-Size="Medium"
                                                        Style="font-family: 'Book Antiqua'" Font-Bold="True" Font-Names="Book Antiqua"
                                                        Height="58px" OnSelectedIndexChanged="chklstbranch_SelectedIndexChanged">
                                                    </asp:CheckBoxList>
                                                </asp:Panel>
                                                <asp:PopupControlExtender ID="PopupControlExtender3" runat="server" TargetControlID="txtbranch"
                                                    PopupControlID="pbranch" Position="Bottom">
                                                </asp:PopupControlExtender>
                                            </ContentTemplate>
                                </asp:UpdatePanel>
                            </center>
                        </div>
                        <div>
                            <center>
                                <asp:Panel ID="pnefilter" runat="server">
                                    <center>
                                        <table border="1">
                                            <tr>
                                                <asp:RadioButtonList ID="RblFilter" RepeatDirection="Horizontal" Visible="false"
                                                    runat="server" Font-Bold="true" Font-Size="Medium" Font-Names="Book Antiqua"
                                                    AutoPostBack="true">
                                                    <asp:ListItem Text="College" Selected="True" Value="0"></asp:ListItem>
                                                    <asp:ListItem Text="Department" Value="1"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </tr>
                                        </table>
                                    </center>
                                </asp:Panel>
                            </center>
                        </div>
                        <div>
                            <center>
                                <table align="center" style="margin-left:293px">
                                    <tr>
                                        <asp:Label ID="lblmuldate" runat="server" Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua"
                                            Font-Size="Medium" Text="Date" Visible="False"></asp:Label>
                                        <asp:Label runat="server" Text="" Visible="False"></asp:Label>
                                        &nbsp&nbsp<asp:TextBox ID="tbdate" runat="server" Height="20px" Width="90px" Visible="False"></asp:TextBox>
                                        <asp:CalendarExtender ID="tbdate_CalendarExtender" runat="server" Enabled="True"
                                            TargetControlID="tbdate" CssClass="cal_Theme1 ajax__calendar_container ajax__calendar_body
                                            ajax__calendar_day ajax__calendar_month ajax__calendar_year ajax__calendar_hover
                                            ajax__calendar_active">
                                        </asp:CalendarExtender>
                                        <asp:Label ID="Label1" runat="server" Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua"
                                            Font-Size="Medium" Text="To" Visible="False"></asp:Label>
                                        <asp:Label runat="server" Text="" Visible="False"></asp:Label>
                                        &nbsp&nbsp<asp:TextBox ID="tbcdate" runat="server" Height="20px" Width="90px" Visible="False"></asp:TextBox>
                                        <asp:CalendarExtender ID="tbcdate_CalendarExtender" runat="server" Enabled="True"
                                            TargetControlID="tbcdate" CssClass="cal_Theme1 ajax__calendar_container ajax__calendar_body
                                            ajax__calendar_day ajax__calendar_month ajax__calendar_year ajax__calendar_hover
                                            ajax__calendar_active">
                                        </asp:CalendarExtender>
                                        <asp:Label runat="server" Text="" Visible="False"></asp:Label>
                                        &nbsp&nbsp<asp:TextBox ID="tbdatecopy" runat="server" Height="20px" MaxLength="50"
                                            Width="100px" Visible="False"></asp:TextBox>
                                        <asp:Label runat="server" Text="to" Visible="False"></asp:Label>
                                        &nbsp<asp:TextBox ID="tbtdatecopy" runat="server" Height="20px" MaxLength="50" Width="100px"
                                            Visible="False"></asp:TextBox>
                                        <asp:Label runat="server" Text="" Visible="False"></asp:Label>
                                        <asp:Label ID="lblrank" runat="server" Style="display: inline-block; color: Black;
                                            font-family: Book Antiqua; font-size: medium; font-weight: bold;" Text="Rank"
                                            Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                                    </tr>
                                    <tr>
                                        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                            <ContentTemplate>
                                                <tr>
                                                    <asp:Label ID="lblsem" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                                        Font-Size="Medium" Text="Year" Visible="False"></asp:Label>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp
                                    <asp:TextBox ID="tbyear" runat="server" Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua"
                                        Font-Size="Medium" Style="height: 20px; width: 80px;" class="Dropdown_Txt_Box"
                                        ReadOnly="true" Visible="False"></asp:TextBox>
                                                    <asp:PopupControlExtender ID="PopupControlExtender4" runat="server" TargetControlID="tbyear"
                                                        PopupControlID="pyear" Position="Bottom">
                                                    </asp:PopupControlExtender>
                                                    <asp:Panel ID="pyear" runat="server" CssClass="multxtpanel" Height="120px" Width="125px">
                                                        <asp:CheckBox ID="Chkyearsel" runat="server" Text="SelectAll" AutoPostBack="True"
                                                            OnCheckedChanged="Chkyearsel_CheckedChanged" Font-Bold="True" ForeColor="Black"
                                                            Font-Names="Book Antiqua" Font-Size="Medium" />
                                                        <asp:CheckBoxList ID="Chkyear" CssClass="multxtpanel" runat="server" AutoPostBack="True"
                                                            OnSelectedIndexChanged="Chkyear_SelectedIndexChanged" Font-Bold="True" ForeColor="Black"
                                                            Font-Names="Book Antiqua" Font-Size="Medium">
                                                        </asp:CheckBoxList>
                                                    </asp:Panel>
                                                    <asp:Label ID="Label6" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                                        Font-Size="Medium" Text="Semester" Visible="False"></asp:Label>
                                                    <asp:TextBox ID="tbsem" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                                        Font-Size="Medium" Style="height: 20px; width: 80px;" class="Dropdown_Txt_Box"
                                                        ReadOnly="true" Visible="False"></asp:TextBox>
                                                    <asp:PopupControlExtender ID="PopupControlExtender5" runat="server" TargetControlID="tbsem"
                                                        PopupControlID="psem" Position="Bottom">
                                                    </asp:PopupControlExtender>
                                                    <asp:Panel ID="psem" runat="server" CssClass="multxtpanel" Height="120px" Width="125px">
                                                        <asp:CheckBox ID="chkcursem" runat="server" Text="SelectAll" AutoPostBack="True"
                                                            OnCheckedChanged="chkcursem_CheckedChanged" Font-Bold="True" ForeColor="Black"
                                                            Font-Names="Book Antiqua" Font-Size="Medium" />
                                                        <asp:CheckBoxList ID="chklstsem" runat="server" AutoPostBack="True" OnSelectedIndexChanged="chklstsem_SelectedIndexChanged"
                                                            Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua" Font-Size="Medium">
                                                        </asp:CheckBoxList>
                                                    </asp:Panel>
                                                    <asp:Label ID="Label7" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                                        Font-Size="Medium" Text="To Date" Visible="False"></asp:Label>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp
                                    <asp:TextBox ID="Txtcyear" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                        Font-Size="Medium" Style="height: 20px; width: 80px;" class="Dropdown_Txt_Box"
                                        ReadOnly="true" Visible="False"></asp:TextBox>
                                                    <asp:PopupControlExtender ID="PopupControlExtender6" runat="server" TargetControlID="Txtcyear"
                                                        PopupControlID="Pconsem" Position="Bottom">
                                                    </asp:PopupControlExtender>
                                                    <asp:Panel ID="Pconsem" runat="server" CssClass="multxtpanel" Height="120px" Width="125px">
                                                        <asp:CheckBox ID="chkyrconsel" runat="server" Text="SelectAll" Font-Bold="True" AutoPostBack="True"
                                                            OnCheckedChanged="chkyrconsel_CheckedChanged" ForeColor="Black" Font-Names="Book Antiqua"
                                                            Font-Size="Medium" />
                                                        <asp:CheckBoxList ID="chklsconsem" runat="server" AutoPostBack="True" OnSelectedIndexChanged="chklsconsem_SelectedIndexChanged"
                                                            Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua" Font-Size="Medium">
                                                        </asp:CheckBoxList>
                                                    </asp:Panel>
                                                    <asp:Label runat="server" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                                                        Text="Semester" Visible="False"></asp:Label>
                                                    <asp:TextBox ID="Txtcsem" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                                        Font-Size="Medium" Style="margin-left: 0px; width: 80px; height: 20px;" ReadOnly="true"
                                                        class="Dropdown_Txt_Box" Visible="False"></asp:TextBox>
                                                    <asp:PopupControlExtender ID="PopupControlExtender7" runat="server" TargetControlID="Txtcsem"
                                                        PopupControlID="pcursem" Position="Bottom">
                                                    </asp:PopupControlExtender>
                                                    <asp:Panel ID="pcursem" runat="server" CssClass="multxtpanel" Height="120px" Width="125px">
                                                        <asp:CheckBox ID="Chksemsel" runat="server" Text="SelectAll" AutoPostBack="True"
                                                            OnCheckedChanged="Chksemsel_CheckedChanged" Font-Bold="True" ForeColor="Black"
                                                            Font-Names="Book Antiqua" Font-Size="Medium" />
                                                        <asp:CheckBoxList ID="chklstcursem" runat="server" AutoPostBack="True" OnSelectedIndexChanged="chklstcursem_SelectedIndexChanged"
                                                            Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua" Font-Size="Medium">
                                                        </asp:CheckBoxList>
                                                    </asp:Panel>
                                                </tr>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                    </tr>
                                </table>
                            </center>
                        </div>
                    </center>
                </asp:Panel>
            </span>
        </center>
    </div>
    <div id="divrankfilter" runat="server">
        <center>
            <table width="730">
                <tr>
                    <td>
                        <asp:RadioButtonList runat="server" ID="rbl_rankfilter" AutoPostBack="true" RepeatDirection="Horizontal"
                            OnSelectedIndexChanged="rbl_rankfilter_OnSelectedIndexChanged">
                            <asp:ListItem Text="From - To Rank" Value="0" Selected="True"></asp:ListItem>
                            <asp:ListItem Text="Select Rank" Value="1"></asp:ListItem>
                        </asp:RadioButtonList>
                    </td>
                    <td>
                        <asp:Label ID="lblfilerfrom" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Text="From"></asp:Label>&nbsp&nbsp
                        <asp:TextBox ID="txtrankfrom" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Style="margin-left: 0px; height: 20px; width: 80px;"></asp:TextBox>
                        <asp:Label ID="lblfliterto" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Text="To">
                        </asp:Label>
                        <asp:TextBox ID="txtrankto" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Style="margin-left: 0px; height: 20px; width: 80px;"></asp:TextBox>
                    </td>
                </tr>
            </table>
            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                <ContentTemplate>
                    <tr>
                        <asp:TextBox Visible="False" ID="txtrank" runat="server" Style="height: 20px; width: 80px;" class="Dropdown_Txt_Box"
                            Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" ReadOnly="true">---Select---
                        </asp:TextBox>
                        <asp:PopupControlExtender Visible="False" ID="PopupControlExtender8" runat="server"
                            TargetControlID="txtrank" PopupControlID="Prank" Position="Bottom">
                        </asp:PopupControlExtender>
                        <asp:Panel ID="Prank" runat="server" CssClass="multxtpanel" Height="120px" Width="125px">
                            <asp:CheckBox ID="chkrank" runat="server" Text="SelectAll" AutoPostBack="True" OnCheckedChanged="chkrank_CheckedChanged"
                                Font-Bold="True" ForeColor="Black" Font-Names="Book Antiqua" Font-Size="Medium" />
                            <asp:CheckBoxList ID="chklsrank" AutoPostBack="true" runat="server" Font-Bold="True"
                                ForeColor="Black" Font-Names="Book Antiqua" Width="98px" OnSelectedIndexChanged="chklsrank_SelectedIndexChanged">
                            </asp:CheckBoxList>
                        </asp:Panel>
                        <center>
                            <asp:Label ID="lbl_type" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Text="Type"></asp:Label>
                            <asp:DropDownList ID="ddltype" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Height="26px" AutoPostBack="true" OnSelectedIndexChanged="ddltype_SelectedIndexChanged"
                                Width="120px">
                                <asp:ListItem>Select</asp:ListItem>
                                <asp:ListItem Selected="True" Value="1">Current</asp:ListItem>
                                <asp:ListItem>Delete</asp:ListItem>
                                <asp:ListItem>History</asp:ListItem>
                            </asp:DropDownList>
                            <asp:DropDownList ID="ddlrank" Visible="False" AutoPostBack="true" runat="server"
                                Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" Height="26px" OnSelectedIndexChanged="ddlrank_SelectedIndexChanged"
                                Width="150px">
                            </asp:DropDownList>
                            <asp:Label ID="lblstatus" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Text="Status"></asp:Label>
                            <asp:DropDownList ID="ddlstatus" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Height="26px" Width="120px">
                                <asp:ListItem>Select</asp:ListItem>
                                <asp:ListItem>Send</asp:ListItem>
                                <asp:ListItem>Not Send</asp:ListItem>
                            </asp:DropDownList>
                            <asp:Label ID="lblbank" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Text="Group"></asp:Label>
                            <asp:DropDownList ID="ddlbank" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                Font-Size="Medium" Height="26px" Width="120px" AutoPostBack="true" 
                                onselectedindexchanged="ddlbank_SelectedIndexChanged" >
                                <asp:ListItem Text="All Student" Value="0" Selected="True"></asp:ListItem>
                                <asp:ListItem Text="Admitted Student" Value="1"></asp:ListItem>
                            </asp:DropDownList>
                        </center>
                    </tr>
                </ContentTemplate>
            </asp:UpdatePanel>
        </center>
    </div>
    <div id="divrankfilter1" runat="server">
        <center>
            <table width="730">
                <tr>
                    <td  style="width:57px">
                       
                        SMS
                        <asp:CheckBox ID="chk_SMS" runat="server" Checked="true" />
                     </td>
                     <td>
                       E-Mail
                        <asp:CheckBox ID="chk_Mail" runat="server" Checked="true" />
                     </td>
                     <td>
                       <asp:CheckBox ID="chk_lib" runat="server" Checked="true" Visible="false" />
                    </td>
                </tr>
            </table>
            <asp:UpdatePanel ID="UpdatePanel6" runat="server">
                <ContentTemplate>
                    <tr>
                        <asp:Label ID="lblerrorstudent" ForeColor="Red" Visible="true" Text="" runat="server"
                            Style="display: inline-block; color: Black; font-family: Book Antiqua; font-size: medium;
                            font-weight: bold;" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                        <asp:Label ID="lblmobileerror" ForeColor="Red" Visible="false" Text="" runat="server"
                            Style="display: inline-block; color: Black; font-family: Book Antiqua; font-size: medium;
                            font-weight: bold;" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"></asp:Label>
                    </tr>
                </ContentTemplate>
            </asp:UpdatePanel>
        </center>
        <br />
    </div>
</asp:Content>
