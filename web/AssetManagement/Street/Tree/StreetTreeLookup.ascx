<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetTreeLookup" %>
<wx:GroupBox id="GBStreetTreeLookup" Caption="Look up street trees" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBTreeID" Caption="Tree ID" Bind="Tree.ID" runat="server" />
    <wx:EditBox id="EBBotanicalName" Caption="Botanical name" Bind="Tree.BotanicalName" runat="server" />
    <wx:EditBox id="EBTreeType" Caption="Type" Bind="Tree.TreeType" runat="server" />
    <wx:EditBox id="EBTrimActivity" Caption="Trim activity" Bind="Tree.TrimActivity" Rule="ActivityDefinitionPopupSearch" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="Tree.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Tree.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="Tree.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="Tree.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="Tree.MapNumber" runat="server" />
    <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Tree.Ownership" runat="server" />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="Tree.Description" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="Tree.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn id="gridColumn1" Bind="ID" Caption="Tree ID" runat="server" />
      <wx:GridColumn id="gridColumn2" Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn id="gridColumn3" Bind="BotanicalName" Caption="Botanical name" runat="server" />
      <wx:GridColumn id="gridColumn4" Bind="TreeType" Caption="Type" runat="server" />
      <wx:GridColumn id="gridColumn5" Bind="Address" Caption="Address" runat="server" />
      <wx:GridColumn id="gridColumn6" Bind="Area.Code" Caption="Area" runat="server" />
      <wx:GridColumn id="gridColumn7" Bind="District.Code" Caption="District" runat="server" />
      <wx:GridColumn id="gridColumn8" Bind="MapNumber" Caption="Map number" runat="server" />
      <wx:GridColumn id="gridColumn9" Bind="Ownership" Caption="Ownership" runat="server" />
      <wx:GridColumn id="gridColumn10" Bind="TrimActivity" Caption="Trim activity" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
