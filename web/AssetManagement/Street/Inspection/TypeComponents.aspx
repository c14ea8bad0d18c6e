<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Component types</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:Label id="LblTypeID" Bind="InspType.ID" runat="server" />
<wx:Grid id="gdComponents" Bind="InspType.Comps" Editable="true" runat="server">
  <wx:GridColumn id="gcComponentType" Bind="ComponentTypeCode" Caption="Component type" runat="server" />
  <wx:GridColumn id="gcDescription" Bind="Description" Caption="Description" runat="server" />
</wx:Grid>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveComponents" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
