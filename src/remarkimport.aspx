<%@ Page Language="C#" AutoEventWireup="true" CodeFile="RemarkImport.aspx.cs" Inherits="RemarkImport" %>
<%@ Register Src="UpLoadUserControl.ascx" TagName="UpLoadUserControl" TagPrefix="uc1" %><%@ Register Src="CheckBoxListUserControl.ascx" TagName="CheckBoxListUserControl" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>备注导入</title>
</head>
<body>
    <form id="form1" runat="server">

     <div>
    <table width="100%">
     <tr align="left"><td class="intro">
       步骤一：上传阅读器备注文件,然后进行备注导入,该过程可能要一段时间,请耐心等待。
    </td></tr>
    <tr><td>
        <uc1:UpLoadUserControl ID="UpLoadUserControl1" runat="server" />
    </td></tr>
    <tr><td>
        <hr />
    </td></tr>
     <tr align="left"><td class="intro">
         步骤二：从阅读器备注文件列表中选择文件导入到阅读器。
    </td></tr>
    <tr><td>
        导入备注包列表（手册目录下IbvManagement\Data\Remark）：
        <uc2:CheckBoxListUserControl ID="ListUserControl1" runat="server" />
    </td></tr>
    </table>
       
    </div>
    </form>
</body>
</html>
