<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Detail page</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBDetail" Caption="New detail page" runat="server">
  <wx:EditBox id="EBDetailID" Caption="ID" Bind="ServiceInspDetail.ID" Required="true" runat="server" />
  <wx:EditBox id="EBDetailDescription" Caption="Description" Bind="ServiceInspDetail.Description" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveDetailPage" runat="server" />
  <wx:Button id="BtnFind" Text="Find an existing one" Rule="FindDetailPage" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
