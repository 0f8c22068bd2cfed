<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="SilverlightDemo.Web._Default" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
