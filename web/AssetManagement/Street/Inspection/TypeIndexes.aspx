<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Inspection indexes</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:Grid id="gdIndexes" Bind="InspIndexes" Editable="true" runat="server">
  <wx:GridColumn id="gcIndexID" Bind="ID" Caption="Index" runat="server" />
  <wx:GridColumn id="gcIndexDescription" Bind="Description" Caption="Description" runat="server" />
  <wx:GridColumn id="gcMinimum" Bind="Minimum" Caption="Minimum" runat="server" />
  <wx:GridColumn id="gcMaximum" Bind="Maximum" Caption="Maximum" runat="server" />
</wx:Grid>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveIndexes" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
