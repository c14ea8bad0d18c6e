<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetLightLookup" %>
<wx:GroupBox id="GroupBox1" Caption="Look up street lights" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBLightID" Caption="Light ID" Bind="StreetLight.ID" runat="server" />
    <wx:EditBox id="EBPoleClass" Caption="Pole class" Bind="StreetLight.PoleClass" runat="server" />
    <wx:EditBox id="EBContractor" Caption="Contractor" Bind="StreetLight.ContractorContact.ContractorId" Rule="OnSelectContractor" runat="server" /><br />
    <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="StreetLight.ServiceStatus" runat="server" />
    <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="StreetLight.Ownership" runat="server" />
    <wx:EditBox id="EBSpecialInstructions" Caption="Special instructions" Bind="StreetLight.SpecialInstructions" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="StreetLight.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetLight.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetLight.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetLight.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="StreetLight.MapNumber" runat="server" />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="StreetLight.Description" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="StreetLight.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn Bind="ID" Caption="Light ID" runat="server" />
      <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn Bind="PoleClass" Caption="Pole class" runat="server" />
      <wx:GridColumn Bind="ContractorContact.ContractorId" Caption="Contractor" runat="server" />
      <wx:GridColumn Bind="Address" Caption="Address" runat="server" />
      <wx:GridColumn Bind="Position" Caption="Position" runat="server" />
      <wx:GridColumn Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn Bind="MapNumber" Caption="Map number" runat="server" />
      <wx:GridColumn Bind="ServiceStatus" Caption="Service status" runat="server" />
      <wx:GridColumn Bind="Ownership" Caption="Ownership" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
