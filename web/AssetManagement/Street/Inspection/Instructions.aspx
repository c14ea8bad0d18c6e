<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Instructions</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBInstructions" Caption="Instructions" runat="server">
  <p><wx:Label id="LblTypeID" Bind="InspType.ID" runat="server" />: <wx:Label id="LblDescription" Bind="InspType.Description" runat="server" /></p>
  <pre><wx:Label id="LblInstructions" Bind="InspType.Instructions" runat="server" /></pre>
  Frequency: <wx:Label id="LblFrequency" Bind="InspType.Frequency" runat="server" />, estimated hours: <wx:Label id="LblHours" Bind="InspType.EstimatedHours" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnClose" Text="Close" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
