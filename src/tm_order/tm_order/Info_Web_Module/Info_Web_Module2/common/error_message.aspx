<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="error_message.aspx.cs" Inherits="ZalvoNia.common.error_message" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>Message</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:Label ID="lbl_message" runat="server" />
            <br />
            <asp:Label ID="lbl_add_info" runat="server" />
        </div>
        <div>
            <input type="button" id="btn_ok_msg" value="OK" onclick="parent.msg_popup.Hide();" />
        </div>
    </form>
</body>
</html>
