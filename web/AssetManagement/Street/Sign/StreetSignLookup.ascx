<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetSignLookup" %>
<wx:GroupBox id="GroupBox1" Caption="Look up street signs" runat="server">
<wx:TabPane id="gdSearchTabPane" runat="server">
  <wx:TabPage id="Search" Title="Search" runat="server">
    <wx:EditBox id="EBSignID" Caption="Sign ID" Bind="StreetSign.ID" runat="server" />
    <wx:EditBox id="EBSignType" Caption="Sign type" Bind="StreetSign.SignType" runat="server" />
    <wx:EditBox id="EBClassType" Caption="Class type" Bind="StreetSign.ClassType" runat="server" />
    <wx:EditBox id="EBSupportID" Caption="Support ID" Bind="StreetSign.SupportID" runat="server" /><br />
    <wx:EditBox id="EBIlluminationType" Caption="Illumination type" Bind="StreetSign.IlluminationType" runat="server" />
    <wx:EditBox id="EBBulbType" Caption="Bulb type" Bind="StreetSign.BulbType" runat="server" />
    <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="StreetSign.ServiceStatus" runat="server" />
    <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="StreetSign.Ownership" runat="server" /><br />
    <wx:EditBox id="EBArea" Caption="Area" Bind="StreetSign.Area.Code" runat="server" />
    <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetSign.SubArea.Code" runat="server" />
    <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetSign.District.Code" runat="server" />
    <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetSign.Location.Code" runat="server" />
    <wx:EditBox id="EBMapNo" Caption="Map number" Bind="StreetSign.MapNumber" runat="server" /><br />
    <wx:EditBox id="EBDescription" Caption="Description" Bind="StreetSign.Description" runat="server" />
    <wx:EditBox id="EBSpecialInstructions" Caption="Special instructions" Bind="StreetSign.SpecialInstructions" runat="server" />
    <wx:UserControlContainer id="UserControlContainer2" runat="server">
      <wxp:AddressControl id="uccAddress" Bind="StreetSign.Address" runat="server" />
    </wx:UserControlContainer>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="List" Title="List" runat="server">
    <wx:Grid id="gdSearch" Bind="SearchResults" SelectRule="OpenAsset" SelectText="Open" runat="server">
      <wx:GridColumn id="gridColumn12" Bind="ID" Caption="Sign ID" runat="server" />
      <wx:GridColumn id="gridColumn13" Bind="Description" Caption="Description" runat="server" />
      <wx:GridColumn id="gridColumn14" Bind="SignType" Caption="Sign type" runat="server" />
      <wx:GridColumn id="gridColumn15" Bind="ClassType" Caption="Class type" runat="server" />
      <wx:GridColumn id="gridColumn16" Bind="Address" Caption="Address" runat="server" />
    </wx:Grid>
  </wx:TabPage>
</wx:TabPane>
</wx:GroupBox>
