<%@ Page Language="C#" Inherits="MenuCommentSetting_MenuCommentSetting" %>
<html>
<body>
<form id="frmMenuCommentSetting" runat="server">
<asp:Label ID="Label1" runat="server" />
<div id="result" runat="server"></div>
</form>
</body>
</html>
