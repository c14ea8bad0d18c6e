<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.SegmentLegends" %>
<!DOCTYPE html>
<html>
<head><title>Segment legend</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBLegend" Caption="Legend" runat="server">
  <wx:EditBox id="ebDescription" Caption="Legend" Bind="SegmentLegend.Description" runat="server" /><br />
  <wx:EditBox id="ebColor" Caption="Color" Bind="SegmentLegend.Color.Code" runat="server" />
  <wx:EditBox id="ebQuantity" Caption="Quantity" Bind="SegmentLegend.Quantity" runat="server" />
  <wx:EditBox id="ebLocation" Caption="Location" Bind="SegmentLegend.Location" runat="server" />
  <wx:EditBox id="ebLane" Caption="Lane ID" Bind="SegmentLegend.Lane.ID" Rule="OnLanePopup" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="OnSaveLegends" runat="server" />
  <wx:Button id="BtnCancel" Text="Cancel" Rule="CloseModalView" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
