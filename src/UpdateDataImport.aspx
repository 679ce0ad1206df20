<%@ Page Language="C#" AutoEventWireup="true" CodeFile="UpdateDataImport.aspx.cs"
    Inherits="UpdateDataImport" %>

<%@ Register Src="UpLoadUserControl.ascx" TagName="UpLoadUserControl" TagPrefix="uc2" %>
<%@ Register Src="ListUserControl.ascx" TagName="ListUserControl" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>更新包导入</title>

   <!--  <script type="text/javascript" src="default/Download.js"></script>-->
</head>
<body>
    <form id="form1" runat="server">
    <div>
    <table width="100%">
     <tr align="left"><td class="intro">
       步骤一：上传阅读器升级文件,然后进行系统升级,该过程可能要一段时间,请耐心等待。
    </td></tr>
    <tr><td>
        <uc2:UpLoadUserControl ID="UpLoadUserControl1" runat="server" />
    </td></tr>
    <tr><td>
        <hr />
    </td></tr>
      <tr align="left"><td class="intro">
         步骤二：从阅读器升级文件列表中选择文件升级阅读器。
    </td></tr>
    <tr><td>
        导入系统升级包列表（手册目录下IbvManagement\Data\Upgrade）：
        <uc1:ListUserControl ID="ListUserControl1" runat="server" />
    </td></tr>
    </table>
       
    </div>
    </form>
</body>
</html>
