<%@ Page Language="C#" AutoEventWireup="true" CodeFile="RemarkExport.aspx.cs" Inherits="RemarkExport" %>

<%@ Register Src="ListUserControl.ascx" TagName="ListUserControl" TagPrefix="uc1" %>
<%@ Register Src="headerUserControl.ascx" TagName="headerUserControl" TagPrefix="uc2" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>无标题页</title>
 <script type="text/javascript" src="default/Download.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <table width="100%">
         <tr align="left"><td class="intro">
       步骤一：导出阅读器备注包,该过程可能要一段时间,请耐心等待。
    </td></tr>
            <tr>
                <td>
                     <uc2:headerUserControl ID="HeaderUserControl1" runat="server" />
            导出列表：
        <uc1:ListUserControl ID="ListUserControl1" runat="server" />
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
