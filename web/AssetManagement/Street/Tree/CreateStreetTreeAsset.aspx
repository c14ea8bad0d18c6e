<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetTreeAsset" %>
<!DOCTYPE html>
<html>
<head><title>Create street tree</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:TabPane id="TPCreate" runat="server">
  <wx:TabPage id="General" Title="General" runat="server">
    <wx:GroupBox id="GroupBox1" Caption="Street tree" runat="server">
      <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="Tree.ID" Required="true" runat="server" />
      <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Tree.Description" runat="server" />
      <wxp:AddressControl id="uccAddress" Bind="Tree.Address" runat="server" />
    </wx:GroupBox>
    <wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
      <wx:EditBox id="EBArea" Caption="Area" Bind="Tree.Area.Code" runat="server" />
      <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Tree.SubArea.Code" runat="server" />
      <wx:EditBox id="EBDistrict" Caption="District" Bind="Tree.District.Code" runat="server" />
      <wx:EditBox id="EBLocation" Caption="Location" Bind="Tree.Location.Code" runat="server" />
      <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="Tree.MapNumber" runat="server" />
      <wx:EditBox id="EBParcel" Caption="Parcel" Bind="Tree.Parcel.ParcelID" runat="server" />
      <wx:EditBox id="EBXCoordinate" Caption="X" Bind="Tree.XCoordinate" runat="server" />
      <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="Tree.YCoordinate" runat="server" />
      <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="Tree.ZCoordinate" runat="server" />
    </wx:GroupBox>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnNext" Text="Next" Rule="OnNextFromCreateAsset" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="Details" Title="Tree" runat="server">
    <wx:GroupBox id="GBTree" Caption="Tree" runat="server">
      <wx:EditBox id="EBBotanicalName" Caption="Botanical name" Bind="Tree.BotanicalName" runat="server" />
      <wx:EditBox id="EBTreeType" Caption="Type" Bind="Tree.TreeType" runat="server" />
      <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Tree.Ownership" runat="server" />
      <wx:EditBox id="EBTrimActivity" Caption="Trim activity" Bind="Tree.TrimActivity" Rule="ActivityDefinitionPopupSearch" runat="server" /><br />
      <wx:EditBox id="EBDiameter" Caption="Diameter" Bind="Tree.Diameter" runat="server" />
      <wx:DropDownBox id="ddbDiameterUOM" Caption="Unit" Bind="Tree.DiameterUOM" runat="server" /><br />
      <wx:EditBox id="EBHeight" Caption="Height" Bind="Tree.Height" runat="server" />
      <wx:DropDownBox id="ddbHeightUOM" Caption="Unit" Bind="Tree.HeightUOM" runat="server" /><br />
      <wx:EditBox id="EBGrowingSpace" Caption="Growing space" Bind="Tree.GrowingSpace" runat="server" />
      <wx:DropDownBox id="ddbGrowingSpaceUOM" Caption="Unit" Bind="Tree.GrowingSpaceUOM" runat="server" /><br />
      <wx:EditBox id="EBWireHeight" Caption="Wire height" Bind="Tree.WireHeight" runat="server" />
      <wx:DropDownBox id="ddbWireHeightUOM" Caption="Unit" Bind="Tree.WireHeightUOM" runat="server" />
    </wx:GroupBox>
    <wx:NavigationBar id="NavigationBar2" runat="server">
      <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
</wx:TabPane>
</form>
</body>
</html>
