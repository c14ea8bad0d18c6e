<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetBridgeLookup" %>
<wx:GroupBox id="GroupBox1" Caption="Look up street bridges" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBBridgeID" Caption="Bridge ID" Bind="Bridge.ID" runat="server" />
    <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="Bridge.UnitType" runat="server" />
    <wx:EditBox id="EBServiceType" Caption="Service type" Bind="Bridge.ServiceType" runat="server" /><br />
    <wx:EditBox id="EBFunctionalClassOver" Caption="Functional class over" Bind="Bridge.FunctionalClassOver" runat="server" />
    <wx:EditBox id="EBFunctionalClassUnder" Caption="Functional class under" Bind="Bridge.FunctionalClassUnder" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="Bridge.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Bridge.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="Bridge.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="Bridge.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="Bridge.MapNumber" runat="server" /><br />
    <wx:EditBox id="EBSpecialInstructions" Caption="Special instructions" Bind="Bridge.SpecialInstructions" runat="server" />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="Bridge.Description" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="Bridge.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn id="gridColumn1" Bind="ID" Caption="Bridge ID" runat="server" />
      <wx:GridColumn id="gridColumn2" Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn id="gridColumn3" Bind="UnitType" Caption="Unit type" runat="server" />
      <wx:GridColumn id="gridColumn4" Bind="ServiceType" Caption="Service type" runat="server" />
      <wx:GridColumn id="gridColumn5" Bind="FunctionalClassOver" Caption="Functional class over" runat="server" />
      <wx:GridColumn id="gridColumn6" Bind="FunctionalClassUnder" Caption="Functional class under" runat="server" />
      <wx:GridColumn id="gridColumn7" Bind="Address" Caption="Address" runat="server" />
      <wx:GridColumn id="gridColumn8" Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn id="gridColumn9" Bind="SubArea.Code" Caption="Sub-area" runat="server" />
      <wx:GridColumn id="gridColumn10" Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn id="gridColumn11" Bind="MapNumber" Caption="Map number" runat="server" />
      <wx:GridColumn id="gridColumn12" Bind="SpecialInstructions" Caption="Special instructions" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
