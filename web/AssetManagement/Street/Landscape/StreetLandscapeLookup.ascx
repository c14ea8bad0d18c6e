<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetLandscapeLookup" %>
<wx:GroupBox id="GroupBox1" Caption="Look up street landscapes" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBAppID" Caption="Landscape ID" Bind="Landscape.ID" runat="server" />
    <wx:EditBox id="EBAppType" Caption="Type" Bind="Landscape.UnitType" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="Landscape.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Landscape.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="Landscape.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="Landscape.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="Landscape.MapNumber" runat="server" />
    <wx:EditBox id="EBSpecialInstructions" Caption="Special instructions" Bind="Landscape.SpecialInstructions" runat="server" />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="Landscape.Description" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="Landscape.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn Bind="ID" Caption="Landscape ID" runat="server" />
      <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn Bind="UnitType" Caption="Type" runat="server" />
      <wx:GridColumn Bind="Address" Caption="Address" runat="server" />
      <wx:GridColumn Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn Bind="MapNumber" Caption="Map number" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
