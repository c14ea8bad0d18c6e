<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Link a detail page</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBLink" Caption="Detail page to link" runat="server">
  <wx:EditBox id="EBDetailID" Caption="Detail page" Bind="ServiceInspDetail.ID" Rule="ChooseDetailPage" runat="server" />
  <wx:EditBox id="EBSequence" Caption="Order" Bind="TypeDetail.Sequence" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Link" Rule="SaveLink" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
