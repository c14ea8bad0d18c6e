<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Inspection type</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBTypeInfo" Caption="Inspection type" runat="server">
  <wx:EditBox id="EBTypeID" Caption="Name" Bind="InspType.ID" Required="true" runat="server" />
  <wx:EditBox id="EBTypeDescription" Caption="Description" Bind="InspType.Description" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveType" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
