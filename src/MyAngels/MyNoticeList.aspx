<%@ Page Language="C#" Inherits="MyAngels_MyNoticeList" %>
<html>
<head runat="server"><meta charset="utf-8" /></head>
<body>
<form runat="server">
<asp:Image ID="imgUserPhoto220X220" runat="server" ImageUrl="../images/User_Default_220_220.jpg" />
<asp:Repeater ID="repNoticeList" runat="server" OnItemDataBound="repNoticeList_ItemDataBound">
<ItemTemplate><asp:PlaceHolder ID="pdNotice" runat="server" /></ItemTemplate>
</asp:Repeater>
</form>
</body>
</html>
