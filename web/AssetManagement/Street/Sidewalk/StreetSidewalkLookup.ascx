<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetSidewalkLookup" %>
<wx:GroupBox id="GBSidewalkLookup" Caption="Look up street sidewalks" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBStreetID" Caption="Street ID" Bind="Sidewalk.StreetID" runat="server" />
    <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="Sidewalk.UnitType" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="Sidewalk.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Sidewalk.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="Sidewalk.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="Sidewalk.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="Sidewalk.MapNumber" runat="server" />
    <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Sidewalk.Ownership" runat="server" />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="Sidewalk.Description" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="Sidewalk.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn Bind="ID" Caption="Sidewalk ID" runat="server" />
      <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn Bind="StreetID" Caption="Street ID" runat="server" />
      <wx:GridColumn Bind="UnitType" Caption="Unit type" runat="server" />
      <wx:GridColumn Bind="Address" Caption="Address" runat="server" />
      <wx:GridColumn Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn Bind="MapNumber" Caption="Map number" runat="server" />
      <wx:GridColumn Bind="Ownership" Caption="Ownership" runat="server" />
      <wx:GridColumn Bind="Material" Caption="Material" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
