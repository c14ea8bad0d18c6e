<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Status</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
  <p><wx:Label id="LblMessage" Bind="Status.Message" runat="server" /> ID: <wx:Label id="LblAssetID" Bind="Status.AssetID" runat="server" /></p>
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnOpen" Text="Open in viewer" Rule="OpenViewer" runat="server" />
  </wx:NavigationBar>
  <p><a href="../Default.aspx">Home</a></p>
</form>
</body>
</html>
