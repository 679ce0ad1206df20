<%@ Page Language="C#" AutoEventWireup="true" CodeFile="SystemRestore.aspx.cs" Inherits="SystemRestore" %>
<%@ Register Src="UpLoadUserControl.ascx" TagName="UpLoadUserControl" TagPrefix="uc1" %>
<%@ Register Src="ListUserControl.ascx" TagName="ListUserControl" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>系统还原</title>
</head>
<body>
    <form id="form1" runat="server">
     <div>
    <table width="100%">
     <tr align="left"><td class="intro">
       步骤一：上传一个备份好的阅读器文件,然后进行系统还原,该过程可能要一段时间,请耐心等待。
    </td></tr>
    <tr><td>
        <uc1:UpLoadUserControl ID="UpLoadUserControl1" runat="server" />
    </td></tr>
    <tr><td>
        <hr />
    </td></tr>
      <tr align="left"><td class="intro">
         步骤二：从阅读器备份文件列表中选择文件还原阅读器。
    </td></tr>
    <tr><td>
        系统还原文件列表（手册目录下IbvManagement\Data\Backup）：
        <uc2:ListUserControl ID="ListUserControl1" runat="server" />
    </td></tr>
    </table>
       
    </div>
    </form>
</body>
</html>
