<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetSupportLookup" %>
<wx:GroupBox id="GroupBox1" Caption="Look up street supports" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBSupportID" Caption="Support ID" Bind="Support.ID" runat="server" />
    <wx:EditBox id="EBSupportType" Caption="Support type" Bind="Support.SupportType" runat="server" />
    <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="Support.ServiceStatus" runat="server" />
    <wx:EditBox id="EBSpecialInstructions" Caption="Special instructions" Bind="Support.SpecialInstructions" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="Support.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Support.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="Support.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="Support.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="Support.MapNumber" runat="server" />
    <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Support.Ownership" runat="server" />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="Support.Description" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="Support.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn id="gridColumn12" Bind="ID" Caption="Support ID" runat="server" />
      <wx:GridColumn id="gridColumn13" Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn id="gridColumn14" Bind="SupportType" Caption="Support type" runat="server" />
      <wx:GridColumn id="gridColumn15" Bind="Address" Caption="Address" runat="server" />
      <wx:GridColumn id="gridColumn16" Bind="ServiceStatus" Caption="Service status" runat="server" />
      <wx:GridColumn Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn Bind="MapNumber" Caption="Map number" runat="server" />
      <wx:GridColumn Bind="Ownership" Caption="Ownership" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
