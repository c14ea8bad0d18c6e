<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Inspection type detail</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBTypeDetail" Caption="Inspection type detail" runat="server">
  <wx:Label id="LblTypeID" Bind="InspType.ID" runat="server" /><br />
  <wx:EditBox id="EBInstructions" Caption="Instructions" Bind="InspType.Instructions" TextMode="MultiLine" Rows="5" Columns="60" runat="server" /><br />
  <wx:EditBox id="EBFrequency" Caption="Frequency" Bind="InspType.Frequency" runat="server" />
  <wx:EditBox id="EBEstimatedHours" Caption="Estimated hours" Bind="InspType.EstimatedHours" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveType" runat="server" />
  <wx:Button id="BtnClose" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
