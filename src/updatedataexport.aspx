<%@ Page Language="C#" AutoEventWireup="true" CodeFile="UpdateDataExport.aspx.cs" Inherits="UpdateDataExport" %>
<%@ Register Src="ListUserControl.ascx" TagName="ListUserControl" TagPrefix="uc1" %><%@ Register Src="HeaderUserControl.ascx" TagName="HeaderUserControl" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>更新包导出</title>
 <script type="text/javascript" src="default/Download.js"></script>
</head>
<body>
    <form id="form1" runat="server">
     <div>
    <table width="100%">
     <tr align="left"><td class="intro">
       步骤一：为阅读器创建升级包,该过程可能要一段时间,请耐心等待。
    </td></tr>
    <tr><td>
         <uc2:HeaderUserControl ID="HeaderUserControl1" runat="server" />
    </td></tr>
    <tr><td>
        <hr />
    </td></tr>
      <tr align="left"><td class="intro">
         步骤二：从阅读器创建升级包列表下载文件。
    </td></tr>
    <tr><td>
        导出系统升级包列表（手册目录下IbvManagement\Data\Upgrade）：
        <uc1:ListUserControl ID="ListUserControl1" runat="server" />
    </td></tr>
    </table>
       
    </div>
    </form>
</body>
</html>
