<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetCulvertLookup" %>
<wx:GroupBox id="GBCulvertLookup" Caption="Look up street culverts" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBStreetID" Caption="Street ID" Bind="Culvert.StreetID" runat="server" />
    <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="Culvert.CulvertType" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="Culvert.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Culvert.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="Culvert.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="Culvert.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="Culvert.MapNumber" runat="server" />
    <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Culvert.Ownership" runat="server" />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="Culvert.Description" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="Culvert.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn Bind="ID" Caption="Culvert ID" runat="server" />
      <wx:GridColumn Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn Bind="StreetID" Caption="Street ID" runat="server" />
      <wx:GridColumn Bind="CulvertType" Caption="Unit type" runat="server" />
      <wx:GridColumn Bind="Address" Caption="Address" runat="server" />
      <wx:GridColumn Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn Bind="MapNumber" Caption="Map number" runat="server" />
      <wx:GridColumn Bind="Ownership" Caption="Ownership" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
