<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.StreetSegmentInfoViewer" %>
<!DOCTYPE html>
<html>
<head><title>Street segment</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" Caption="Street segment" runat="server">
  <wx:EditBox id="EBStreetID" Caption="Street ID" Bind="StreetSegment.ID" Required="true" Rule="OnPopupStreetDefn" runat="server" />
  <wx:EditBox id="ebIDDesc" Caption="Street" Bind="Street.Description" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBSegmentID" Caption="Segment ID" Bind="StreetSegment.ID2" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="StreetSegment.Description" runat="server" /><br />
  <wx:EditBox id="EBLowAddress" Caption="Low address" Bind="StreetSegment.LowAddress" runat="server" />
  <wx:EditBox id="EBHighAddress" Caption="High address" Bind="StreetSegment.HighAddress" runat="server" />
  <wx:EditBox id="EBFromStreet" Caption="From street" Bind="StreetSegment.FromStreet" runat="server" />
  <wx:EditBox id="EBToAddress" Caption="To street" Bind="StreetSegment.ToStreet" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="StreetSegment.Address" runat="server" />
</wx:GroupBox>
<wx:TabPane id="TPViewer" runat="server">
  <wx:TabPage id="Location" Title="Location" Method="Rule_swpLocation" runat="server" />
  <wx:TabPage id="Structural" Title="Structural" Method="Rule_swpStructural" runat="server" />
  <wx:TabPage id="Associated" Title="Associated" Method="Rule_swpAssociated" runat="server" />
  <wx:TabPage id="Attach" Title="Attachments" Method="Rule_swpAttach" runat="server" />
  <wx:TabPage id="Comments" Title="Comments" Method="Rule_swpComments" runat="server" />
  <wx:TabPage id="Components" Title="Components" Method="Rule_swpComponents" runat="server" />
  <wx:TabPage id="Elements" Title="Elements" Method="Rule_swpElements" runat="server" />
  <wx:TabPage id="LaneMarkings" Title="Lane markings" Method="Rule_swpLaneMarkings" runat="server" />
  <wx:TabPage id="Legends" Title="Legends" Method="Rule_swpLegends" runat="server" />
  <wx:TabPage id="ReflectiveMarkers" Title="Reflective markers" Method="Rule_swpReflectiveMarkers" runat="server" />
  <wx:TabPage id="CurbMarkings" Title="Curb markings" Method="Rule_swpCurbMarkings" runat="server" />
  <wx:TabPage id="Intersection" Title="Intersections" Method="Rule_swpIntersection" runat="server" />
  <wx:TabPage id="Lanes" Title="Lanes" Method="Rule_swpLanes" runat="server" />
  <wx:TabPage id="Crosswalks" Title="Crosswalks" Method="Rule_swpCrosswalks" runat="server" />
</wx:TabPane>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnPrevious" Text="Previous" Rule="InfoPreviousButtonClicked" runat="server" />
  <wx:Button id="BtnNext" Text="Next" Rule="InfoNextButtonClicked" runat="server" />
  <wx:Button id="BtnSave" Text="Save" Rule="DefaultUpdateRule" runat="server" />
  <wx:Button id="BtnDuplicate" Text="Duplicate" Rule="DuplicateAsset" runat="server" />
  <wx:Button id="BtnCreateInspection" Text="Create an inspection" Rule="CreateServiceInspection" runat="server" />
</wx:NavigationBar>
<p><a href="../../../Default.aspx">Home</a></p>
</form>
</body>
</html>
