<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Asset location</title><link rel="stylesheet" href="../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<p>The location entered differs from the location information of the address.</p>
<wx:GroupBox id="GBEntered" Caption="Entered" runat="server">
  <wx:EditBox id="EBEquipArea" Caption="Area" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBEquipSubArea" Caption="Sub-area" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBEquipDistrict" Caption="District" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBEquipLocation" Caption="Location" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBEquipMapNumber" Caption="Map number" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBEquipParcel" Caption="Parcel" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBEquipXCoord" Caption="X" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBEquipYCoord" Caption="Y" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBEquipZCoord" Caption="Z" ReadOnly="true" runat="server" />
</wx:GroupBox>
<wx:GroupBox id="GBAssetLocation" Caption="Location information of the address" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="AssetLocation.Area" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="AssetLocation.SubArea" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="AssetLocation.District" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="AssetLocation.Location" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="AssetLocation.MapNumber" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="AssetLocation.ParcelID" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="AssetLocation.XCoordinate" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="AssetLocation.YCoordinate" ReadOnly="true" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="AssetLocation.ZCoordinate" ReadOnly="true" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnButton1" Text="Keep what was entered, fill the rest from the address" Rule="OnAssetLocationPopup2Button1" runat="server" />
  <wx:Button id="BtnButton2" Text="Use the address's location information" Rule="OnAssetLocationPopup2Button2" runat="server" />
  <wx:Button id="BtnButton3" Text="Keep what was entered" Rule="OnAssetLocationPopup2Button3" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
