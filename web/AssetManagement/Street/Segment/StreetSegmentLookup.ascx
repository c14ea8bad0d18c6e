<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetSegmentLookup" %>
<wx:GroupBox id="GBStreetSegmentLookup" Caption="Look up street segments" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBStreetID" Caption="Street ID" Bind="StreetSegment.ID" Rule="OnPopupStreetDefn" runat="server" />
    <wx:EditBox id="EBSegmentID" Caption="Segment ID" Bind="StreetSegment.ID2" runat="server" />
    <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="StreetSegment.UnitType" runat="server" /><br />
    <wx:EditBox id="EBSurfaceType" Caption="Surface type" Bind="StreetSegment.SurfaceType" runat="server" />
    <wx:EditBox id="EBBaseType" Caption="Base type" Bind="StreetSegment.BaseType" runat="server" />
    <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="StreetSegment.ServiceStatus" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="StreetSegment.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetSegment.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetSegment.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetSegment.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="StreetSegment.MapNumber" runat="server" />
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn Bind="ID" Caption="Street ID" runat="server" />
      <wx:GridColumn Bind="ID2" Caption="Segment ID" runat="server" />
      <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn Bind="LowAddress" Caption="Low address" runat="server" />
      <wx:GridColumn Bind="HighAddress" Caption="High address" runat="server" />
      <wx:GridColumn Bind="SurfaceType" Caption="Surface type" runat="server" />
      <wx:GridColumn Bind="BaseType" Caption="Base type" runat="server" />
      <wx:GridColumn Bind="ServiceStatus" Caption="Service status" runat="server" />
      <wx:GridColumn Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn Bind="MapNumber" Caption="Map number" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
