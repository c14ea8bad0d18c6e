<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<!DOCTYPE html>
<html>
<head><title>Asset location</title><link rel="stylesheet" href="../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<p>The address has location information for this asset type. Use it for the asset?</p>
<wx:GroupBox id="GBAssetLocation" Caption="Location information of the address" runat="server">
  <wx:Label id="LblArea" Bind="AssetLocation.Area" runat="server" /> /
  <wx:Label id="LblSubArea" Bind="AssetLocation.SubArea" runat="server" /> /
  <wx:Label id="LblDistrict" Bind="AssetLocation.District" runat="server" /> /
  <wx:Label id="LblLocation" Bind="AssetLocation.Location" runat="server" />,
  map <wx:Label id="LblMapNumber" Bind="AssetLocation.MapNumber" runat="server" />,
  parcel <wx:Label id="LblParcel" Bind="AssetLocation.ParcelID" runat="server" />,
  X <wx:Label id="LblX" Bind="AssetLocation.XCoordinate" runat="server" />,
  Y <wx:Label id="LblY" Bind="AssetLocation.YCoordinate" runat="server" />,
  Z <wx:Label id="LblZ" Bind="AssetLocation.ZCoordinate" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnYes" Text="Yes" Rule="OnAssetLocationInfoPopupYes" runat="server" />
  <wx:Button id="BtnNo" Text="No" Rule="OnAssetLocationInfoPopupNo" runat="server" />
  <wx:Button id="BtnCancel" Text="Cancel" Rule="DefaultCancelRule" runat="server" />
</wx:NavigationBar>
</form>
</body>
</html>
