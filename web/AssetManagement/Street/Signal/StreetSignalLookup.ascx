<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetSignalLookup" %>
<wx:GroupBox id="GroupBox1" Caption="Look up street signals" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBSignalID" Caption="Signal ID" Bind="StreetSignal.ID" runat="server" />
    <wx:EditBox id="EBCabinetConstruction" Caption="Cabinet construction" Bind="StreetSignal.CabinetConstruction" runat="server" />
    <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="StreetSignal.UnitType" runat="server" />
    <wx:EditBox id="EBSpecialInstructions" Caption="Special instructions" Bind="StreetSignal.SpecialInstructions" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="StreetSignal.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetSignal.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetSignal.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetSignal.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="StreetSignal.MapNumber" runat="server" /><br />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="StreetSignal.Description" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="StreetSignal.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn id="gridColumn12" Bind="ID" Caption="Signal ID" runat="server" />
      <wx:GridColumn id="gridColumn13" Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn id="gridColumn14" Bind="CabinetConstruction" Caption="Cabinet construction" runat="server" />
      <wx:GridColumn id="gridColumn15" Bind="UnitType" Caption="Unit type" runat="server" />
      <wx:GridColumn id="gridColumn16" Bind="Address" Caption="Address" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
