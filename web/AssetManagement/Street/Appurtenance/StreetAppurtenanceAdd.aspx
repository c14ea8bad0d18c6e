<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.CreateStreetAppurtenanceAsset" %>
<%@ Register TagPrefix="app" TagName="Location" Src="APPViewer_Location.ascx" %>
<%@ Register TagPrefix="app" TagName="Structural" Src="APPViewer_Structural.ascx" %>
<%@ Register TagPrefix="app" TagName="Associated" Src="APPViewer_Associated.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Duplicate street appurtenance</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
  <wx:GroupBox id="GroupBox1" Caption="Street appurtenance" runat="server">
    <wx:EditBox id="EBUnitID" Caption="Unit ID" Bind="StreetAppurtenance.ID" Required="true" runat="server" />
    <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="StreetAppurtenance.Description" runat="server" />
    <wxp:AddressControl id="uccAddress" Bind="StreetAppurtenance.Address" runat="server" />
  </wx:GroupBox>
  <app:Location id="Location1" runat="server" />
  <app:Structural id="Structural1" runat="server" />
  <app:Associated id="Associated1" runat="server" />
  <wx:NavigationBar id="NBCreateAsset" runat="server">
    <wx:Button id="BtnFinish" Text="Finish" Rule="FinishRule" runat="server" />
  </wx:NavigationBar>
</form>
</body>
</html>
