<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Activity definitions</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
  <wx:Grid id="gdDefinitions" Bind="Definitions" SelectRule="SelectDefinition" runat="server">
    <wx:GridColumn Bind="Code" Caption="Code" runat="server" />
    <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
  </wx:Grid>
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
</form>
</body>
</html>
