<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetBridgeAsset" %>
<%@ Register TagPrefix="br" TagName="Structural" Src="BRViewer_Structural.ascx" %>
<%@ Register TagPrefix="br" TagName="Geometric" Src="BRViewer_Geometric.ascx" %>
<%@ Register TagPrefix="br" TagName="ClassNav" Src="BRViewer_ClassNav.ascx" %>
<%@ Register TagPrefix="br" TagName="Associated" Src="BRViewer_Associated.ascx" %>
<%@ Register TagPrefix="br" TagName="Components" Src="BRViewer_Components.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Create street bridge</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:TabPane id="TPCreate" runat="server">
  <wx:TabPage id="General" Title="General" runat="server">
    <wx:GroupBox id="GroupBox1" Caption="Street bridge" runat="server">
      <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="Bridge.ID" Required="true" runat="server" />
      <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="Bridge.Description" runat="server" />
      <wxp:AddressControl id="uccAddress" Bind="Bridge.Address" runat="server" />
    </wx:GroupBox>
    <wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
      <wx:EditBox id="EBArea" Caption="Area" Bind="Bridge.Area.Code" runat="server" />
      <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Bridge.SubArea.Code" runat="server" />
      <wx:EditBox id="EBDistrict" Caption="District" Bind="Bridge.District.Code" runat="server" />
      <wx:EditBox id="EBLocation" Caption="Location" Bind="Bridge.Location.Code" runat="server" />
      <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="Bridge.MapNumber" runat="server" />
      <wx:EditBox id="EBParcel" Caption="Parcel" Bind="Bridge.Parcel.ParcelID" runat="server" />
      <wx:EditBox id="EBXCoordinate" Caption="X" Bind="Bridge.XCoordinate" runat="server" />
      <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="Bridge.YCoordinate" runat="server" />
      <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="Bridge.ZCoordinate" runat="server" />
    </wx:GroupBox>
    <wx:NavigationBar id="NavigationBar1" runat="server">
      <wx:Button id="BtnNext" Text="Next" Rule="OnNextFromCreateAsset" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
  <wx:TabPage id="Details" Title="Bridge" runat="server">
    <br:Structural id="Structural1" runat="server" />
    <br:Geometric id="Geometric1" runat="server" />
    <br:ClassNav id="ClassNav1" runat="server" />
    <br:Associated id="Associated1" runat="server" />
    <br:Components id="Components1" runat="server" />
    <wx:NavigationBar id="NBCreateAsset" runat="server">
      <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
    </wx:NavigationBar>
  </wx:TabPage>
</wx:TabPane>
</form>
</body>
</html>
