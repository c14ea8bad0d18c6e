<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.SegmentLaneMarkings" %>
<!DOCTYPE html>
<html>
<head><title>Segment lane marking</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="GBLaneMarking" Caption="Lane marking" runat="server">
  <wx:EditBox id="ebMarkingType" Caption="Marking type" Bind="SegmentLaneMarking.MarkingType" runat="server" />
  <wx:EditBox id="ebDescription" Caption="Description" Bind="SegmentLaneMarking.Description" runat="server" /><br />
  <wx:EditBox id="ebColor" Caption="Color" Bind="SegmentLaneMarking.Color.Code" runat="server" />
  <wx:EditBox id="ebQuantity" Caption="Quantity" Bind="SegmentLaneMarking.Quantity" runat="server" />
  <wx:EditBox id="ebLocation" Caption="Location" Bind="SegmentLaneMarking.Location" runat="server" />
  <wx:EditBox id="ebLane" Caption="Lane ID" Bind="SegmentLaneMarking.Lane.ID" Rule="OnLanePopup" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="OnSaveLaneMarkings" runat="server" />
  <wx:Button id="BtnCancel" Text="Cancel" Rule="CloseModalView" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
