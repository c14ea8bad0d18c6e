<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Detail pages</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:Grid id="gdDetailLinks" Bind="DetailLinks" Editable="true" runat="server">
  <wx:GridColumn id="gcDetailID" Bind="DetailID" Caption="Detail page" ReadOnly="true" runat="server" />
  <wx:GridColumn id="gcSequence" Bind="Sequence" Caption="Order" runat="server" />
</wx:Grid>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnAddDetailPage" Text="Link a detail page" Rule="AddDetailPage" runat="server" />
  <wx:Button id="BtnSave" Text="Save" Rule="SaveLinks" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
