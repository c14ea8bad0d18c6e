<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetIntersectionLookup" %>
<wx:GroupBox id="GroupBox1" Caption="Look up street intersections" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBIntersectionID" Caption="Intersection ID" Bind="Intersection.ID" runat="server" />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="Intersection.Description" runat="server" />
    <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="Intersection.UnitType" runat="server" />
    <wx:EditBox id="EBSpecialInstructions" Caption="Special instructions" Bind="Intersection.SpecialInstructions" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="Intersection.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Intersection.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="Intersection.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="Intersection.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="Intersection.MapNumber" runat="server" />
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn Bind="ID" Caption="Intersection ID" runat="server" />
      <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn Bind="UnitType" Caption="Unit type" runat="server" />
      <wx:GridColumn Bind="Address" Caption="Address" runat="server" />
      <wx:GridColumn Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn Bind="MapNumber" Caption="Map number" runat="server" />
      <wx:GridColumn id="gridColumn12" Bind="SpecialInstructions" Caption="Special instructions" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
